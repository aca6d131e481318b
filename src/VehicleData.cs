/*
 * Mirrors one native lorrelor msg VehicleData message in C#: a managed Header plus 39 float, byte
 * and bool properties stand for the fields of a struct held in unmanaged memory. The static
 * constructor loads the package's native libraries once, looks up every exported function by name
 * and binds each one to a Cdecl delegate kept in a static field that all instances share. Each
 * instance allocates its own native struct lazily through Handle. WriteNativeMessage copies the
 * properties into that struct and ReadNativeMessage copies them back, handling the header first in
 * both directions through its nested pointer. Properties and native struct stay in step only
 * through those two calls, and Dispose or the finalizer frees the struct.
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
public class VehicleData : MessageInternals, MessageWithHeader, Message
{

  // members
  public std_msgs.msg.Header Header { get; set; }

  /// <summary>
  /// Changes only the managed Header; the native struct sees the new frame after the next
  /// WriteNativeMessage copies Header across. Header is created in the constructor, but its setter
  /// is public, so if a caller has assigned null this throws NullReferenceException.
  /// </summary>
  public void SetHeaderFrame(string frameID)
  {
    // Frame_id is assigned through the Header property, which compiles only because Header is a
    // reference type; any other code holding the same Header object sees the new frame too.
    Header.Frame_id = frameID;
  }

  /// <summary>
  /// Returns the managed copy. After a message has been filled natively, it shows the received
  /// frame only once ReadNativeMessage has refreshed Header. The same null rule as SetHeaderFrame
  /// applies.
  /// </summary>
  public string GetHeaderFrame()
  {
    return Header.Frame_id;
  }

  /// <summary>
  /// Stores both parts exactly as given, with no normalisation or range check: passing sec 3 and
  /// nanosec 1500000000 leaves Sec at 3 and Nanosec at 1500000000 rather than carrying into
  /// seconds. A negative sec is accepted because the parameter is an int. Like the frame setter,
  /// the change reaches native memory only on the next write.
  /// </summary>
  public void UpdateHeaderTime(int sec, uint nanosec)
  {
    Header.Stamp.Sec = sec;
    Header.Stamp.Nanosec = nanosec;
  }

  /// <summary>
  /// The twenty properties from here to Rr_wheel_load repeat the same five quantities for the Fl,
  /// Fr, Rl and Rr prefixes, in the order used by the field delegates, the static constructor and
  /// both copy methods. All are plain auto-properties: any float, including NaN or infinity, is
  /// stored unchanged, and assigning one makes no native call.
  /// </summary>
  public float Fl_tire_temperature { get; set; }
  public float Fl_damper_linear_potentiometer { get; set; }
  public float Fl_tire_pressure { get; set; }
  public float Fl_tire_pressure_gauge { get; set; }
  public float Fl_wheel_load { get; set; }
  public float Fr_tire_temperature { get; set; }
  public float Fr_damper_linear_potentiometer { get; set; }
  public float Fr_tire_pressure { get; set; }
  public float Fr_tire_pressure_gauge { get; set; }
  public float Fr_wheel_load { get; set; }
  public float Rl_tire_temperature { get; set; }
  public float Rl_damper_linear_potentiometer { get; set; }
  public float Rl_tire_pressure { get; set; }
  public float Rl_tire_pressure_gauge { get; set; }
  public float Rl_wheel_load { get; set; }
  public float Rr_tire_temperature { get; set; }
  public float Rr_damper_linear_potentiometer { get; set; }
  public float Rr_tire_pressure { get; set; }
  public float Rr_tire_pressure_gauge { get; set; }
  public float Rr_wheel_load { get; set; }
  /// <summary>
  /// The four brake temperatures follow the same corner order as above, Fl, Fr, Rl, Rr; keeping
  /// that order in every list in the class makes a missing or swapped entry easier to find.
  /// </summary>
  public float Fl_brake_temp { get; set; }
  public float Fr_brake_temp { get; set; }
  public float Rl_brake_temp { get; set; }
  public float Rr_brake_temp { get; set; }
  /// <summary>
  /// Battery_voltage is a single float with no per-corner variant; it is read and written between
  /// the brake temperatures and the switch states, matching its position here.
  /// </summary>
  public float Battery_voltage { get; set; }
  /// <summary>
  /// A raw byte, range 0 to 255. This class gives no meaning to particular values and passes the
  /// number through unchanged in both directions, so any reading of states happens outside this
  /// file.
  /// </summary>
  public byte Safety_switch_state { get; set; }
  /// <summary>
  /// The only bool field; its read and write delegates carry bool across the native boundary, so
  /// its marshalling differs from the float and byte fields, as set by its delegate declarations
  /// near the end of the class.
  /// </summary>
  public bool Mode_switch_state { get; set; }
  /// <summary>
  /// Another raw byte, handled exactly like Safety_switch_state, with no mapping or validation
  /// here.
  /// </summary>
  public byte Sys_state { get; set; }
  /// <summary>
  /// Input and output are independent properties: nothing in this class derives one from the other,
  /// and each has its own read and write delegate.
  /// </summary>
  public float Accel_pedal_input { get; set; }
  public float Accel_pedal_output { get; set; }
  public float Front_brake_pressure { get; set; }
  public float Rear_brake_pressure { get; set; }
  /// <summary>
  /// Steering_wheel_angle and Steering_wheel_angle_cmd are separate fields. ReadNativeMessage fills
  /// both from one struct in a single pass, so they belong to the same message right after a read;
  /// values set by hand are unrelated until written.
  /// </summary>
  public float Steering_wheel_angle { get; set; }
  public float Steering_wheel_angle_cmd { get; set; }
  public float Steering_wheel_torque { get; set; }
  /// <summary>
  /// The four Ws_ values close the field list, and being last here they are also the last fields
  /// read and written by the copy methods.
  /// </summary>
  public float Ws_front_left { get; set; }
  public float Ws_front_right { get; set; }
  public float Ws_rear_left { get; set; }
  public float Ws_rear_right { get; set; }

  /// <summary>
  /// Only the Header is created. No native memory is allocated until Handle is first read or
  /// WriteNativeMessage is called, so an instance that is built, filled and discarded without
  /// either makes no native allocation. The first use of the type also triggers the static
  /// constructor below, which loads the native libraries.
  /// </summary>
  public VehicleData()
  {
    Header = new std_msgs.msg.Header();
  }

  /// <summary>
  /// Decides whether this package's fastrtps type-support libraries are loaded before the message
  /// library. Off Linux it does nothing. With RMW_IMPLEMENTATION unset it returns early when
  /// ROS_DISTRO is exactly galactic, and otherwise assumes rmw_fastrtps_cpp. With
  /// RMW_IMPLEMENTATION set, only the exact, case-sensitive value rmw_fastrtps_cpp loads anything.
  /// Examples on Linux: with both variables unset, the default applies and both libraries load;
  /// with RMW_IMPLEMENTATION set to any other name, nothing loads.
  /// </summary>
  private static void MessageTypeSupportPreload()
  {
    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
    {
      // Only a null result counts as unset; any value that is present, whatever it contains, goes
      // straight to the comparison below without the distro-based default.
      string rmwImplementation = Environment.GetEnvironmentVariable("RMW_IMPLEMENTATION");
      if (rmwImplementation == null)
      {
        string rosDistro = Environment.GetEnvironmentVariable("ROS_DISTRO");
        // Exact, case-sensitive comparison. When ROS_DISTRO is unset, rosDistro is null, the
        // comparison is false and the default below applies.
        if (rosDistro == "galactic")
        {
          return;
        }
        // Default middleware when none is named and the distro is not galactic; it makes the next
        // check true, so the two libraries load.
        rmwImplementation = "rmw_fastrtps_cpp";
      }
      if (rmwImplementation == "rmw_fastrtps_cpp")
      {
        // Takes its own loader from the factory rather than the static dllLoadUtils field, so this
        // method does not depend on that field being assigned before it runs.
        DllLoadUtils dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
        // The cpp variant is loaded before the c variant. Both are only opened so that they are
        // present in the process: no handle is kept and no symbol is looked up from them here.
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_cpp");
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_c");
      }
    }
  }

  /// <summary>
  /// Bound once by the static constructor and shared by every instance. The = null initialisers run
  /// before the static constructor body, so they cannot undo the binding. Instance code never sees
  /// them null, because the static constructor finishes before any instance member runs.
  /// </summary>
  private static NativeGetTypeSupportType native_get_typesupport = null;
  /// <summary>
  /// Allocates one native message struct and returns its pointer. It is called lazily from Handle
  /// and from WriteNativeMessage(), and the result becomes that instance's _handle.
  /// </summary>
  private static NativeCreateNativeMessageType native_create_native_message = null;
  /// <summary>
  /// Frees a struct made by native_create_native_message; its only caller is Dispose, which passes
  /// this instance's own _handle.
  /// </summary>
  private static NativeDestroyNativeMessageType native_destroy_native_message = null;
  /// <summary>
  /// Given a message pointer, returns the address of the header inside it, and Header then reads or
  /// writes through that address. Dispose never passes this pointer to
  /// native_destroy_native_message.
  /// </summary>
  private static NativeGetNestedHandleHeaderType native_get_nested_message_handle_header = null;

  /// <summary>
  /// One read and one write delegate for each of the 39 data fields, 78 fields in all, each bound
  /// in the static constructor and used only by ReadNativeMessage and WriteNativeMessage. A field
  /// added to the message needs a property, a delegate pair here, two bindings in the static
  /// constructor, one line in each copy method and two delegate types at the end of the class.
  /// </summary>
  private static NativeReadFieldFl_tire_temperatureType native_read_field_fl_tire_temperature = null;
  private static NativeWriteFieldFl_tire_temperatureType native_write_field_fl_tire_temperature = null;
  private static NativeReadFieldFl_damper_linear_potentiometerType native_read_field_fl_damper_linear_potentiometer = null;
  private static NativeWriteFieldFl_damper_linear_potentiometerType native_write_field_fl_damper_linear_potentiometer = null;
  private static NativeReadFieldFl_tire_pressureType native_read_field_fl_tire_pressure = null;
  private static NativeWriteFieldFl_tire_pressureType native_write_field_fl_tire_pressure = null;
  private static NativeReadFieldFl_tire_pressure_gaugeType native_read_field_fl_tire_pressure_gauge = null;
  private static NativeWriteFieldFl_tire_pressure_gaugeType native_write_field_fl_tire_pressure_gauge = null;
  private static NativeReadFieldFl_wheel_loadType native_read_field_fl_wheel_load = null;
  private static NativeWriteFieldFl_wheel_loadType native_write_field_fl_wheel_load = null;
  private static NativeReadFieldFr_tire_temperatureType native_read_field_fr_tire_temperature = null;
  private static NativeWriteFieldFr_tire_temperatureType native_write_field_fr_tire_temperature = null;
  private static NativeReadFieldFr_damper_linear_potentiometerType native_read_field_fr_damper_linear_potentiometer = null;
  private static NativeWriteFieldFr_damper_linear_potentiometerType native_write_field_fr_damper_linear_potentiometer = null;
  private static NativeReadFieldFr_tire_pressureType native_read_field_fr_tire_pressure = null;
  private static NativeWriteFieldFr_tire_pressureType native_write_field_fr_tire_pressure = null;
  private static NativeReadFieldFr_tire_pressure_gaugeType native_read_field_fr_tire_pressure_gauge = null;
  private static NativeWriteFieldFr_tire_pressure_gaugeType native_write_field_fr_tire_pressure_gauge = null;
  private static NativeReadFieldFr_wheel_loadType native_read_field_fr_wheel_load = null;
  private static NativeWriteFieldFr_wheel_loadType native_write_field_fr_wheel_load = null;
  private static NativeReadFieldRl_tire_temperatureType native_read_field_rl_tire_temperature = null;
  private static NativeWriteFieldRl_tire_temperatureType native_write_field_rl_tire_temperature = null;
  private static NativeReadFieldRl_damper_linear_potentiometerType native_read_field_rl_damper_linear_potentiometer = null;
  private static NativeWriteFieldRl_damper_linear_potentiometerType native_write_field_rl_damper_linear_potentiometer = null;
  private static NativeReadFieldRl_tire_pressureType native_read_field_rl_tire_pressure = null;
  private static NativeWriteFieldRl_tire_pressureType native_write_field_rl_tire_pressure = null;
  private static NativeReadFieldRl_tire_pressure_gaugeType native_read_field_rl_tire_pressure_gauge = null;
  private static NativeWriteFieldRl_tire_pressure_gaugeType native_write_field_rl_tire_pressure_gauge = null;
  private static NativeReadFieldRl_wheel_loadType native_read_field_rl_wheel_load = null;
  private static NativeWriteFieldRl_wheel_loadType native_write_field_rl_wheel_load = null;
  private static NativeReadFieldRr_tire_temperatureType native_read_field_rr_tire_temperature = null;
  private static NativeWriteFieldRr_tire_temperatureType native_write_field_rr_tire_temperature = null;
  private static NativeReadFieldRr_damper_linear_potentiometerType native_read_field_rr_damper_linear_potentiometer = null;
  private static NativeWriteFieldRr_damper_linear_potentiometerType native_write_field_rr_damper_linear_potentiometer = null;
  private static NativeReadFieldRr_tire_pressureType native_read_field_rr_tire_pressure = null;
  private static NativeWriteFieldRr_tire_pressureType native_write_field_rr_tire_pressure = null;
  private static NativeReadFieldRr_tire_pressure_gaugeType native_read_field_rr_tire_pressure_gauge = null;
  private static NativeWriteFieldRr_tire_pressure_gaugeType native_write_field_rr_tire_pressure_gauge = null;
  private static NativeReadFieldRr_wheel_loadType native_read_field_rr_wheel_load = null;
  private static NativeWriteFieldRr_wheel_loadType native_write_field_rr_wheel_load = null;
  private static NativeReadFieldFl_brake_tempType native_read_field_fl_brake_temp = null;
  private static NativeWriteFieldFl_brake_tempType native_write_field_fl_brake_temp = null;
  private static NativeReadFieldFr_brake_tempType native_read_field_fr_brake_temp = null;
  private static NativeWriteFieldFr_brake_tempType native_write_field_fr_brake_temp = null;
  private static NativeReadFieldRl_brake_tempType native_read_field_rl_brake_temp = null;
  private static NativeWriteFieldRl_brake_tempType native_write_field_rl_brake_temp = null;
  private static NativeReadFieldRr_brake_tempType native_read_field_rr_brake_temp = null;
  private static NativeWriteFieldRr_brake_tempType native_write_field_rr_brake_temp = null;
  private static NativeReadFieldBattery_voltageType native_read_field_battery_voltage = null;
  private static NativeWriteFieldBattery_voltageType native_write_field_battery_voltage = null;
  /// <summary>
  /// Unlike the float pairs, these three pairs carry byte and bool values. If a message field
  /// changes type, the property, both delegate types and the native export must change together, or
  /// the value crossing the boundary is misread.
  /// </summary>
  private static NativeReadFieldSafety_switch_stateType native_read_field_safety_switch_state = null;
  private static NativeWriteFieldSafety_switch_stateType native_write_field_safety_switch_state = null;
  private static NativeReadFieldMode_switch_stateType native_read_field_mode_switch_state = null;
  private static NativeWriteFieldMode_switch_stateType native_write_field_mode_switch_state = null;
  private static NativeReadFieldSys_stateType native_read_field_sys_state = null;
  private static NativeWriteFieldSys_stateType native_write_field_sys_state = null;
  private static NativeReadFieldAccel_pedal_inputType native_read_field_accel_pedal_input = null;
  private static NativeWriteFieldAccel_pedal_inputType native_write_field_accel_pedal_input = null;
  private static NativeReadFieldAccel_pedal_outputType native_read_field_accel_pedal_output = null;
  private static NativeWriteFieldAccel_pedal_outputType native_write_field_accel_pedal_output = null;
  private static NativeReadFieldFront_brake_pressureType native_read_field_front_brake_pressure = null;
  private static NativeWriteFieldFront_brake_pressureType native_write_field_front_brake_pressure = null;
  private static NativeReadFieldRear_brake_pressureType native_read_field_rear_brake_pressure = null;
  private static NativeWriteFieldRear_brake_pressureType native_write_field_rear_brake_pressure = null;
  private static NativeReadFieldSteering_wheel_angleType native_read_field_steering_wheel_angle = null;
  private static NativeWriteFieldSteering_wheel_angleType native_write_field_steering_wheel_angle = null;
  private static NativeReadFieldSteering_wheel_angle_cmdType native_read_field_steering_wheel_angle_cmd = null;
  private static NativeWriteFieldSteering_wheel_angle_cmdType native_write_field_steering_wheel_angle_cmd = null;
  private static NativeReadFieldSteering_wheel_torqueType native_read_field_steering_wheel_torque = null;
  private static NativeWriteFieldSteering_wheel_torqueType native_write_field_steering_wheel_torque = null;
  private static NativeReadFieldWs_front_leftType native_read_field_ws_front_left = null;
  private static NativeWriteFieldWs_front_leftType native_write_field_ws_front_left = null;
  private static NativeReadFieldWs_front_rightType native_read_field_ws_front_right = null;
  private static NativeWriteFieldWs_front_rightType native_write_field_ws_front_right = null;
  private static NativeReadFieldWs_rear_leftType native_read_field_ws_rear_left = null;
  private static NativeWriteFieldWs_rear_leftType native_write_field_ws_rear_left = null;
  private static NativeReadFieldWs_rear_rightType native_read_field_ws_rear_right = null;
  private static NativeWriteFieldWs_rear_rightType native_write_field_ws_rear_right = null;
  /// <summary>
  /// Runs once, before the first use of VehicleData, loading libraries and binding every native
  /// function. If a library or symbol cannot be loaded, the exception escapes the static
  /// constructor. The runtime then rethrows it as TypeInitializationException on this and every
  /// later use of the type in the process, so one missing export makes the whole class unusable.
  /// </summary>
  static VehicleData()
  {
    // Assigns the static readonly loader declared further down. A readonly static field may be
    // assigned in the static constructor, and this one is reused for every lookup below.
    dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
    // These three package libraries are opened before the message library further down, so they
    // are already in the process when it is loaded.
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_generator_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_introspection_c");
    // Runs between the generic libraries and the message library, so any fastrtps type-support
    // libraries it opens are present before lorrelor_vehicle_data__rosidl_typesupport_c is loaded.
    MessageTypeSupportPreload();
    // Unlike the calls above, this keeps the returned library handle, because every GetProcAddress
    // below looks its symbol up in this specific library.
    IntPtr nativelibrary = dllLoadUtils.LoadLibrary("lorrelor_vehicle_data__rosidl_typesupport_c");
    // Exported symbol names follow the pattern lorrelor__msg__VehicleData_native_ plus the
    // operation. They must match the names exported by the native library exactly, including case.
    IntPtr native_get_typesupport_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_get_type_support");
    // GetDelegateForFunctionPointer wraps the raw address in the delegate type declared at the end
    // of the class; the cast is needed because the method returns Delegate. If a lookup yielded
    // IntPtr.Zero, this call would throw ArgumentNullException. Nothing compares the delegate
    // signature with the native one, so the two must be kept in step by hand.
    VehicleData.native_get_typesupport = (NativeGetTypeSupportType)Marshal.GetDelegateForFunctionPointer(
      native_get_typesupport_ptr, typeof(NativeGetTypeSupportType));

    // Bound before any instance can exist, so Handle's lazy allocation always finds it ready.
    IntPtr native_create_native_message_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_create_native_message");
    VehicleData.native_create_native_message = (NativeCreateNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_create_native_message_ptr, typeof(NativeCreateNativeMessageType));

    // Pairs with the creation export above; Dispose relies on it to free what Handle allocated.
    IntPtr native_destroy_native_message_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_destroy_native_message");
    VehicleData.native_destroy_native_message = (NativeDestroyNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_destroy_native_message_ptr, typeof(NativeDestroyNativeMessageType));

    // The header lives inside the message struct, so it has no per-field functions. It is reached
    // through this one export, which returns a nested pointer that Header's own read and write
    // methods then use.
    IntPtr native_get_nested_message_handle_header_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_get_nested_message_handle_header");
    VehicleData.native_get_nested_message_handle_header =
      (NativeGetNestedHandleHeaderType)Marshal.GetDelegateForFunctionPointer(
      native_get_nested_message_handle_header_ptr, typeof(NativeGetNestedHandleHeaderType));

    // From here each of the 39 fields gets two blocks, read then write, each looking up an export
    // named after the field in lowercase and binding it. The symbol string, the delegate type and
    // the target field must all name the same field; binding one field's export to another field's
    // delegate would still compile.
    IntPtr native_read_field_fl_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fl_tire_temperature");
    VehicleData.native_read_field_fl_tire_temperature =
      (NativeReadFieldFl_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fl_tire_temperature_ptr, typeof(NativeReadFieldFl_tire_temperatureType));

    // Write exports take the message pointer and the new value, and their delegate types return
    // void.
    IntPtr native_write_field_fl_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fl_tire_temperature");
    VehicleData.native_write_field_fl_tire_temperature =
      (NativeWriteFieldFl_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fl_tire_temperature_ptr, typeof(NativeWriteFieldFl_tire_temperatureType));

    IntPtr native_read_field_fl_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fl_damper_linear_potentiometer");
    VehicleData.native_read_field_fl_damper_linear_potentiometer =
      (NativeReadFieldFl_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fl_damper_linear_potentiometer_ptr, typeof(NativeReadFieldFl_damper_linear_potentiometerType));

    IntPtr native_write_field_fl_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fl_damper_linear_potentiometer");
    VehicleData.native_write_field_fl_damper_linear_potentiometer =
      (NativeWriteFieldFl_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fl_damper_linear_potentiometer_ptr, typeof(NativeWriteFieldFl_damper_linear_potentiometerType));

    IntPtr native_read_field_fl_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fl_tire_pressure");
    VehicleData.native_read_field_fl_tire_pressure =
      (NativeReadFieldFl_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fl_tire_pressure_ptr, typeof(NativeReadFieldFl_tire_pressureType));

    IntPtr native_write_field_fl_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fl_tire_pressure");
    VehicleData.native_write_field_fl_tire_pressure =
      (NativeWriteFieldFl_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fl_tire_pressure_ptr, typeof(NativeWriteFieldFl_tire_pressureType));

    IntPtr native_read_field_fl_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fl_tire_pressure_gauge");
    VehicleData.native_read_field_fl_tire_pressure_gauge =
      (NativeReadFieldFl_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fl_tire_pressure_gauge_ptr, typeof(NativeReadFieldFl_tire_pressure_gaugeType));

    IntPtr native_write_field_fl_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fl_tire_pressure_gauge");
    VehicleData.native_write_field_fl_tire_pressure_gauge =
      (NativeWriteFieldFl_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fl_tire_pressure_gauge_ptr, typeof(NativeWriteFieldFl_tire_pressure_gaugeType));

    IntPtr native_read_field_fl_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fl_wheel_load");
    VehicleData.native_read_field_fl_wheel_load =
      (NativeReadFieldFl_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fl_wheel_load_ptr, typeof(NativeReadFieldFl_wheel_loadType));

    IntPtr native_write_field_fl_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fl_wheel_load");
    VehicleData.native_write_field_fl_wheel_load =
      (NativeWriteFieldFl_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fl_wheel_load_ptr, typeof(NativeWriteFieldFl_wheel_loadType));

    IntPtr native_read_field_fr_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fr_tire_temperature");
    VehicleData.native_read_field_fr_tire_temperature =
      (NativeReadFieldFr_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fr_tire_temperature_ptr, typeof(NativeReadFieldFr_tire_temperatureType));

    IntPtr native_write_field_fr_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fr_tire_temperature");
    VehicleData.native_write_field_fr_tire_temperature =
      (NativeWriteFieldFr_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fr_tire_temperature_ptr, typeof(NativeWriteFieldFr_tire_temperatureType));

    IntPtr native_read_field_fr_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fr_damper_linear_potentiometer");
    VehicleData.native_read_field_fr_damper_linear_potentiometer =
      (NativeReadFieldFr_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fr_damper_linear_potentiometer_ptr, typeof(NativeReadFieldFr_damper_linear_potentiometerType));

    IntPtr native_write_field_fr_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fr_damper_linear_potentiometer");
    VehicleData.native_write_field_fr_damper_linear_potentiometer =
      (NativeWriteFieldFr_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fr_damper_linear_potentiometer_ptr, typeof(NativeWriteFieldFr_damper_linear_potentiometerType));

    IntPtr native_read_field_fr_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fr_tire_pressure");
    VehicleData.native_read_field_fr_tire_pressure =
      (NativeReadFieldFr_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fr_tire_pressure_ptr, typeof(NativeReadFieldFr_tire_pressureType));

    IntPtr native_write_field_fr_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fr_tire_pressure");
    VehicleData.native_write_field_fr_tire_pressure =
      (NativeWriteFieldFr_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fr_tire_pressure_ptr, typeof(NativeWriteFieldFr_tire_pressureType));

    IntPtr native_read_field_fr_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fr_tire_pressure_gauge");
    VehicleData.native_read_field_fr_tire_pressure_gauge =
      (NativeReadFieldFr_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fr_tire_pressure_gauge_ptr, typeof(NativeReadFieldFr_tire_pressure_gaugeType));

    IntPtr native_write_field_fr_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fr_tire_pressure_gauge");
    VehicleData.native_write_field_fr_tire_pressure_gauge =
      (NativeWriteFieldFr_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fr_tire_pressure_gauge_ptr, typeof(NativeWriteFieldFr_tire_pressure_gaugeType));

    IntPtr native_read_field_fr_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fr_wheel_load");
    VehicleData.native_read_field_fr_wheel_load =
      (NativeReadFieldFr_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fr_wheel_load_ptr, typeof(NativeReadFieldFr_wheel_loadType));

    IntPtr native_write_field_fr_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fr_wheel_load");
    VehicleData.native_write_field_fr_wheel_load =
      (NativeWriteFieldFr_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fr_wheel_load_ptr, typeof(NativeWriteFieldFr_wheel_loadType));

    IntPtr native_read_field_rl_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rl_tire_temperature");
    VehicleData.native_read_field_rl_tire_temperature =
      (NativeReadFieldRl_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rl_tire_temperature_ptr, typeof(NativeReadFieldRl_tire_temperatureType));

    IntPtr native_write_field_rl_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rl_tire_temperature");
    VehicleData.native_write_field_rl_tire_temperature =
      (NativeWriteFieldRl_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rl_tire_temperature_ptr, typeof(NativeWriteFieldRl_tire_temperatureType));

    IntPtr native_read_field_rl_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rl_damper_linear_potentiometer");
    VehicleData.native_read_field_rl_damper_linear_potentiometer =
      (NativeReadFieldRl_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rl_damper_linear_potentiometer_ptr, typeof(NativeReadFieldRl_damper_linear_potentiometerType));

    IntPtr native_write_field_rl_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rl_damper_linear_potentiometer");
    VehicleData.native_write_field_rl_damper_linear_potentiometer =
      (NativeWriteFieldRl_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rl_damper_linear_potentiometer_ptr, typeof(NativeWriteFieldRl_damper_linear_potentiometerType));

    IntPtr native_read_field_rl_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rl_tire_pressure");
    VehicleData.native_read_field_rl_tire_pressure =
      (NativeReadFieldRl_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rl_tire_pressure_ptr, typeof(NativeReadFieldRl_tire_pressureType));

    IntPtr native_write_field_rl_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rl_tire_pressure");
    VehicleData.native_write_field_rl_tire_pressure =
      (NativeWriteFieldRl_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rl_tire_pressure_ptr, typeof(NativeWriteFieldRl_tire_pressureType));

    IntPtr native_read_field_rl_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rl_tire_pressure_gauge");
    VehicleData.native_read_field_rl_tire_pressure_gauge =
      (NativeReadFieldRl_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rl_tire_pressure_gauge_ptr, typeof(NativeReadFieldRl_tire_pressure_gaugeType));

    IntPtr native_write_field_rl_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rl_tire_pressure_gauge");
    VehicleData.native_write_field_rl_tire_pressure_gauge =
      (NativeWriteFieldRl_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rl_tire_pressure_gauge_ptr, typeof(NativeWriteFieldRl_tire_pressure_gaugeType));

    IntPtr native_read_field_rl_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rl_wheel_load");
    VehicleData.native_read_field_rl_wheel_load =
      (NativeReadFieldRl_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rl_wheel_load_ptr, typeof(NativeReadFieldRl_wheel_loadType));

    IntPtr native_write_field_rl_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rl_wheel_load");
    VehicleData.native_write_field_rl_wheel_load =
      (NativeWriteFieldRl_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rl_wheel_load_ptr, typeof(NativeWriteFieldRl_wheel_loadType));

    IntPtr native_read_field_rr_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rr_tire_temperature");
    VehicleData.native_read_field_rr_tire_temperature =
      (NativeReadFieldRr_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rr_tire_temperature_ptr, typeof(NativeReadFieldRr_tire_temperatureType));

    IntPtr native_write_field_rr_tire_temperature_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rr_tire_temperature");
    VehicleData.native_write_field_rr_tire_temperature =
      (NativeWriteFieldRr_tire_temperatureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rr_tire_temperature_ptr, typeof(NativeWriteFieldRr_tire_temperatureType));

    IntPtr native_read_field_rr_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rr_damper_linear_potentiometer");
    VehicleData.native_read_field_rr_damper_linear_potentiometer =
      (NativeReadFieldRr_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rr_damper_linear_potentiometer_ptr, typeof(NativeReadFieldRr_damper_linear_potentiometerType));

    IntPtr native_write_field_rr_damper_linear_potentiometer_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rr_damper_linear_potentiometer");
    VehicleData.native_write_field_rr_damper_linear_potentiometer =
      (NativeWriteFieldRr_damper_linear_potentiometerType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rr_damper_linear_potentiometer_ptr, typeof(NativeWriteFieldRr_damper_linear_potentiometerType));

    IntPtr native_read_field_rr_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rr_tire_pressure");
    VehicleData.native_read_field_rr_tire_pressure =
      (NativeReadFieldRr_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rr_tire_pressure_ptr, typeof(NativeReadFieldRr_tire_pressureType));

    IntPtr native_write_field_rr_tire_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rr_tire_pressure");
    VehicleData.native_write_field_rr_tire_pressure =
      (NativeWriteFieldRr_tire_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rr_tire_pressure_ptr, typeof(NativeWriteFieldRr_tire_pressureType));

    IntPtr native_read_field_rr_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rr_tire_pressure_gauge");
    VehicleData.native_read_field_rr_tire_pressure_gauge =
      (NativeReadFieldRr_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rr_tire_pressure_gauge_ptr, typeof(NativeReadFieldRr_tire_pressure_gaugeType));

    IntPtr native_write_field_rr_tire_pressure_gauge_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rr_tire_pressure_gauge");
    VehicleData.native_write_field_rr_tire_pressure_gauge =
      (NativeWriteFieldRr_tire_pressure_gaugeType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rr_tire_pressure_gauge_ptr, typeof(NativeWriteFieldRr_tire_pressure_gaugeType));

    IntPtr native_read_field_rr_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rr_wheel_load");
    VehicleData.native_read_field_rr_wheel_load =
      (NativeReadFieldRr_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rr_wheel_load_ptr, typeof(NativeReadFieldRr_wheel_loadType));

    IntPtr native_write_field_rr_wheel_load_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rr_wheel_load");
    VehicleData.native_write_field_rr_wheel_load =
      (NativeWriteFieldRr_wheel_loadType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rr_wheel_load_ptr, typeof(NativeWriteFieldRr_wheel_loadType));

    // After the four corner groups, bindings continue in property order: the brake temperatures,
    // then battery voltage, the switches, pedals, brake pressures, steering and finally the Ws_
    // values.
    IntPtr native_read_field_fl_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fl_brake_temp");
    VehicleData.native_read_field_fl_brake_temp =
      (NativeReadFieldFl_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fl_brake_temp_ptr, typeof(NativeReadFieldFl_brake_tempType));

    IntPtr native_write_field_fl_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fl_brake_temp");
    VehicleData.native_write_field_fl_brake_temp =
      (NativeWriteFieldFl_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fl_brake_temp_ptr, typeof(NativeWriteFieldFl_brake_tempType));

    IntPtr native_read_field_fr_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_fr_brake_temp");
    VehicleData.native_read_field_fr_brake_temp =
      (NativeReadFieldFr_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_fr_brake_temp_ptr, typeof(NativeReadFieldFr_brake_tempType));

    IntPtr native_write_field_fr_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_fr_brake_temp");
    VehicleData.native_write_field_fr_brake_temp =
      (NativeWriteFieldFr_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_fr_brake_temp_ptr, typeof(NativeWriteFieldFr_brake_tempType));

    IntPtr native_read_field_rl_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rl_brake_temp");
    VehicleData.native_read_field_rl_brake_temp =
      (NativeReadFieldRl_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rl_brake_temp_ptr, typeof(NativeReadFieldRl_brake_tempType));

    IntPtr native_write_field_rl_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rl_brake_temp");
    VehicleData.native_write_field_rl_brake_temp =
      (NativeWriteFieldRl_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rl_brake_temp_ptr, typeof(NativeWriteFieldRl_brake_tempType));

    IntPtr native_read_field_rr_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rr_brake_temp");
    VehicleData.native_read_field_rr_brake_temp =
      (NativeReadFieldRr_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rr_brake_temp_ptr, typeof(NativeReadFieldRr_brake_tempType));

    IntPtr native_write_field_rr_brake_temp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rr_brake_temp");
    VehicleData.native_write_field_rr_brake_temp =
      (NativeWriteFieldRr_brake_tempType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rr_brake_temp_ptr, typeof(NativeWriteFieldRr_brake_tempType));

    IntPtr native_read_field_battery_voltage_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_battery_voltage");
    VehicleData.native_read_field_battery_voltage =
      (NativeReadFieldBattery_voltageType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_battery_voltage_ptr, typeof(NativeReadFieldBattery_voltageType));

    IntPtr native_write_field_battery_voltage_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_battery_voltage");
    VehicleData.native_write_field_battery_voltage =
      (NativeWriteFieldBattery_voltageType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_battery_voltage_ptr, typeof(NativeWriteFieldBattery_voltageType));

    // Bound exactly like the float fields; the byte type shows up only in the delegate type named
    // in the cast.
    IntPtr native_read_field_safety_switch_state_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_safety_switch_state");
    VehicleData.native_read_field_safety_switch_state =
      (NativeReadFieldSafety_switch_stateType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_safety_switch_state_ptr, typeof(NativeReadFieldSafety_switch_stateType));

    IntPtr native_write_field_safety_switch_state_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_safety_switch_state");
    VehicleData.native_write_field_safety_switch_state =
      (NativeWriteFieldSafety_switch_stateType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_safety_switch_state_ptr, typeof(NativeWriteFieldSafety_switch_stateType));

    // The bool field is bound the same way; how its value is marshalled is fixed by the delegate
    // declarations, not here.
    IntPtr native_read_field_mode_switch_state_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_mode_switch_state");
    VehicleData.native_read_field_mode_switch_state =
      (NativeReadFieldMode_switch_stateType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_mode_switch_state_ptr, typeof(NativeReadFieldMode_switch_stateType));

    IntPtr native_write_field_mode_switch_state_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_mode_switch_state");
    VehicleData.native_write_field_mode_switch_state =
      (NativeWriteFieldMode_switch_stateType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_mode_switch_state_ptr, typeof(NativeWriteFieldMode_switch_stateType));

    IntPtr native_read_field_sys_state_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_sys_state");
    VehicleData.native_read_field_sys_state =
      (NativeReadFieldSys_stateType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_sys_state_ptr, typeof(NativeReadFieldSys_stateType));

    IntPtr native_write_field_sys_state_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_sys_state");
    VehicleData.native_write_field_sys_state =
      (NativeWriteFieldSys_stateType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_sys_state_ptr, typeof(NativeWriteFieldSys_stateType));

    IntPtr native_read_field_accel_pedal_input_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_accel_pedal_input");
    VehicleData.native_read_field_accel_pedal_input =
      (NativeReadFieldAccel_pedal_inputType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_accel_pedal_input_ptr, typeof(NativeReadFieldAccel_pedal_inputType));

    IntPtr native_write_field_accel_pedal_input_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_accel_pedal_input");
    VehicleData.native_write_field_accel_pedal_input =
      (NativeWriteFieldAccel_pedal_inputType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_accel_pedal_input_ptr, typeof(NativeWriteFieldAccel_pedal_inputType));

    IntPtr native_read_field_accel_pedal_output_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_accel_pedal_output");
    VehicleData.native_read_field_accel_pedal_output =
      (NativeReadFieldAccel_pedal_outputType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_accel_pedal_output_ptr, typeof(NativeReadFieldAccel_pedal_outputType));

    IntPtr native_write_field_accel_pedal_output_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_accel_pedal_output");
    VehicleData.native_write_field_accel_pedal_output =
      (NativeWriteFieldAccel_pedal_outputType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_accel_pedal_output_ptr, typeof(NativeWriteFieldAccel_pedal_outputType));

    IntPtr native_read_field_front_brake_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_front_brake_pressure");
    VehicleData.native_read_field_front_brake_pressure =
      (NativeReadFieldFront_brake_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_front_brake_pressure_ptr, typeof(NativeReadFieldFront_brake_pressureType));

    IntPtr native_write_field_front_brake_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_front_brake_pressure");
    VehicleData.native_write_field_front_brake_pressure =
      (NativeWriteFieldFront_brake_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_front_brake_pressure_ptr, typeof(NativeWriteFieldFront_brake_pressureType));

    IntPtr native_read_field_rear_brake_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_rear_brake_pressure");
    VehicleData.native_read_field_rear_brake_pressure =
      (NativeReadFieldRear_brake_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rear_brake_pressure_ptr, typeof(NativeReadFieldRear_brake_pressureType));

    IntPtr native_write_field_rear_brake_pressure_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_rear_brake_pressure");
    VehicleData.native_write_field_rear_brake_pressure =
      (NativeWriteFieldRear_brake_pressureType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rear_brake_pressure_ptr, typeof(NativeWriteFieldRear_brake_pressureType));

    IntPtr native_read_field_steering_wheel_angle_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_steering_wheel_angle");
    VehicleData.native_read_field_steering_wheel_angle =
      (NativeReadFieldSteering_wheel_angleType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_steering_wheel_angle_ptr, typeof(NativeReadFieldSteering_wheel_angleType));

    IntPtr native_write_field_steering_wheel_angle_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_steering_wheel_angle");
    VehicleData.native_write_field_steering_wheel_angle =
      (NativeWriteFieldSteering_wheel_angleType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_steering_wheel_angle_ptr, typeof(NativeWriteFieldSteering_wheel_angleType));

    IntPtr native_read_field_steering_wheel_angle_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_steering_wheel_angle_cmd");
    VehicleData.native_read_field_steering_wheel_angle_cmd =
      (NativeReadFieldSteering_wheel_angle_cmdType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_steering_wheel_angle_cmd_ptr, typeof(NativeReadFieldSteering_wheel_angle_cmdType));

    IntPtr native_write_field_steering_wheel_angle_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_steering_wheel_angle_cmd");
    VehicleData.native_write_field_steering_wheel_angle_cmd =
      (NativeWriteFieldSteering_wheel_angle_cmdType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_steering_wheel_angle_cmd_ptr, typeof(NativeWriteFieldSteering_wheel_angle_cmdType));

    IntPtr native_read_field_steering_wheel_torque_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_steering_wheel_torque");
    VehicleData.native_read_field_steering_wheel_torque =
      (NativeReadFieldSteering_wheel_torqueType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_steering_wheel_torque_ptr, typeof(NativeReadFieldSteering_wheel_torqueType));

    IntPtr native_write_field_steering_wheel_torque_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_steering_wheel_torque");
    VehicleData.native_write_field_steering_wheel_torque =
      (NativeWriteFieldSteering_wheel_torqueType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_steering_wheel_torque_ptr, typeof(NativeWriteFieldSteering_wheel_torqueType));

    IntPtr native_read_field_ws_front_left_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_ws_front_left");
    VehicleData.native_read_field_ws_front_left =
      (NativeReadFieldWs_front_leftType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_ws_front_left_ptr, typeof(NativeReadFieldWs_front_leftType));

    IntPtr native_write_field_ws_front_left_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_ws_front_left");
    VehicleData.native_write_field_ws_front_left =
      (NativeWriteFieldWs_front_leftType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_ws_front_left_ptr, typeof(NativeWriteFieldWs_front_leftType));

    IntPtr native_read_field_ws_front_right_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_ws_front_right");
    VehicleData.native_read_field_ws_front_right =
      (NativeReadFieldWs_front_rightType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_ws_front_right_ptr, typeof(NativeReadFieldWs_front_rightType));

    IntPtr native_write_field_ws_front_right_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_ws_front_right");
    VehicleData.native_write_field_ws_front_right =
      (NativeWriteFieldWs_front_rightType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_ws_front_right_ptr, typeof(NativeWriteFieldWs_front_rightType));

    IntPtr native_read_field_ws_rear_left_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_ws_rear_left");
    VehicleData.native_read_field_ws_rear_left =
      (NativeReadFieldWs_rear_leftType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_ws_rear_left_ptr, typeof(NativeReadFieldWs_rear_leftType));

    IntPtr native_write_field_ws_rear_left_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_ws_rear_left");
    VehicleData.native_write_field_ws_rear_left =
      (NativeWriteFieldWs_rear_leftType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_ws_rear_left_ptr, typeof(NativeWriteFieldWs_rear_leftType));

    IntPtr native_read_field_ws_rear_right_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_read_field_ws_rear_right");
    VehicleData.native_read_field_ws_rear_right =
      (NativeReadFieldWs_rear_rightType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_ws_rear_right_ptr, typeof(NativeReadFieldWs_rear_rightType));

    // The final binding. Once it returns, every static delegate is set and instances may be
    // constructed.
    IntPtr native_write_field_ws_rear_right_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleData_native_write_field_ws_rear_right");
    VehicleData.native_write_field_ws_rear_right =
      (NativeWriteFieldWs_rear_rightType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_ws_rear_right_ptr, typeof(NativeWriteFieldWs_rear_rightType));
  }

  // Pointer to native property memory
  private IntPtr _handle;
  /// <summary>
  /// Calls into native code on every access instead of caching. It needs no instance struct, so
  /// reading it never triggers Handle's allocation.
  /// </summary>
  public IntPtr TypeSupportHandle
  {
    get
    {
      return native_get_typesupport();
    }
  }

  /// <summary>
  /// Lazily allocates this instance's struct: the first read calls native_create_native_message,
  /// and later reads return the same pointer. After Dispose has zeroed _handle, a further read
  /// allocates a new struct.
  /// </summary>
  public IntPtr Handle
  {
    get
    {
      if (_handle == System.IntPtr.Zero)
      {
        _handle = native_create_native_message();
      }
      return _handle;
    }
  }

  /// <summary>
  /// Refreshes the properties from this instance's own struct. On a fresh instance, Handle
  /// allocates first, so every property is overwritten with whatever the newly created struct
  /// holds.
  /// </summary>
  public void ReadNativeMessage()
  {
    ReadNativeMessage(Handle);
  }

  // Read from a native handle
  public void ReadNativeMessage(IntPtr handle)
  {
    // Only IntPtr.Zero is rejected; any other pointer is handed to native code as is. The caller
    // must therefore pass the address of a live VehicleData struct, such as one returned by
    // Handle.
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for reading");
      {
        // The braces form an unconditional block that only limits pStruct's scope, and it always
        // runs after the zero check. The header is read first through its nested address, then the
        // scalar fields.
        IntPtr pStruct = native_get_nested_message_handle_header(handle);
        Header.ReadNativeMessage(pStruct);
      }
    // Each line calls one native reader and assigns the result. There is no rollback: if a call
    // fails part-way, the properties already assigned keep their new values and the rest keep
    // their old ones.
    this.Fl_tire_temperature = native_read_field_fl_tire_temperature(handle);
    this.Fl_damper_linear_potentiometer = native_read_field_fl_damper_linear_potentiometer(handle);
    this.Fl_tire_pressure = native_read_field_fl_tire_pressure(handle);
    this.Fl_tire_pressure_gauge = native_read_field_fl_tire_pressure_gauge(handle);
    this.Fl_wheel_load = native_read_field_fl_wheel_load(handle);
    this.Fr_tire_temperature = native_read_field_fr_tire_temperature(handle);
    this.Fr_damper_linear_potentiometer = native_read_field_fr_damper_linear_potentiometer(handle);
    this.Fr_tire_pressure = native_read_field_fr_tire_pressure(handle);
    this.Fr_tire_pressure_gauge = native_read_field_fr_tire_pressure_gauge(handle);
    this.Fr_wheel_load = native_read_field_fr_wheel_load(handle);
    this.Rl_tire_temperature = native_read_field_rl_tire_temperature(handle);
    this.Rl_damper_linear_potentiometer = native_read_field_rl_damper_linear_potentiometer(handle);
    this.Rl_tire_pressure = native_read_field_rl_tire_pressure(handle);
    this.Rl_tire_pressure_gauge = native_read_field_rl_tire_pressure_gauge(handle);
    this.Rl_wheel_load = native_read_field_rl_wheel_load(handle);
    this.Rr_tire_temperature = native_read_field_rr_tire_temperature(handle);
    this.Rr_damper_linear_potentiometer = native_read_field_rr_damper_linear_potentiometer(handle);
    this.Rr_tire_pressure = native_read_field_rr_tire_pressure(handle);
    this.Rr_tire_pressure_gauge = native_read_field_rr_tire_pressure_gauge(handle);
    this.Rr_wheel_load = native_read_field_rr_wheel_load(handle);
    this.Fl_brake_temp = native_read_field_fl_brake_temp(handle);
    this.Fr_brake_temp = native_read_field_fr_brake_temp(handle);
    this.Rl_brake_temp = native_read_field_rl_brake_temp(handle);
    this.Rr_brake_temp = native_read_field_rr_brake_temp(handle);
    this.Battery_voltage = native_read_field_battery_voltage(handle);
    // Byte and bool fields are copied the same way as the floats; only the delegate types differ.
    this.Safety_switch_state = native_read_field_safety_switch_state(handle);
    this.Mode_switch_state = native_read_field_mode_switch_state(handle);
    this.Sys_state = native_read_field_sys_state(handle);
    this.Accel_pedal_input = native_read_field_accel_pedal_input(handle);
    this.Accel_pedal_output = native_read_field_accel_pedal_output(handle);
    this.Front_brake_pressure = native_read_field_front_brake_pressure(handle);
    this.Rear_brake_pressure = native_read_field_rear_brake_pressure(handle);
    this.Steering_wheel_angle = native_read_field_steering_wheel_angle(handle);
    this.Steering_wheel_angle_cmd = native_read_field_steering_wheel_angle_cmd(handle);
    this.Steering_wheel_torque = native_read_field_steering_wheel_torque(handle);
    this.Ws_front_left = native_read_field_ws_front_left(handle);
    this.Ws_front_right = native_read_field_ws_front_right(handle);
    this.Ws_rear_left = native_read_field_ws_rear_left(handle);
    this.Ws_rear_right = native_read_field_ws_rear_right(handle);
  }

  /// <summary>
  /// Makes sure this instance has a struct, then writes into it. The explicit zero check allocates
  /// just as Handle would, so when Handle is read on the next line it returns the pointer already
  /// stored.
  /// </summary>
  public void WriteNativeMessage()
  {
    if (_handle == System.IntPtr.Zero)
    {
      _handle = native_create_native_message();
    }
    WriteNativeMessage(Handle);
  }

  // Write to a native handle
  public void WriteNativeMessage(IntPtr handle)
  {
    // Rejects only IntPtr.Zero, like the read path. The pointer may belong to another struct; in
    // that case that struct is written and this instance's own _handle is left untouched.
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for writing");
    {
      // The header is written through its nested address before any scalar field.
      IntPtr pStruct = native_get_nested_message_handle_header(handle);
      Header.WriteNativeMessage(pStruct);
    }
    // Every value is sent exactly as stored, with no conversion or range check on this side: a
    // Sys_state of 255 goes across as byte 255, and a NaN float as NaN.
    native_write_field_fl_tire_temperature(handle, Fl_tire_temperature);
    native_write_field_fl_damper_linear_potentiometer(handle, Fl_damper_linear_potentiometer);
    native_write_field_fl_tire_pressure(handle, Fl_tire_pressure);
    native_write_field_fl_tire_pressure_gauge(handle, Fl_tire_pressure_gauge);
    native_write_field_fl_wheel_load(handle, Fl_wheel_load);
    native_write_field_fr_tire_temperature(handle, Fr_tire_temperature);
    native_write_field_fr_damper_linear_potentiometer(handle, Fr_damper_linear_potentiometer);
    native_write_field_fr_tire_pressure(handle, Fr_tire_pressure);
    native_write_field_fr_tire_pressure_gauge(handle, Fr_tire_pressure_gauge);
    native_write_field_fr_wheel_load(handle, Fr_wheel_load);
    native_write_field_rl_tire_temperature(handle, Rl_tire_temperature);
    native_write_field_rl_damper_linear_potentiometer(handle, Rl_damper_linear_potentiometer);
    native_write_field_rl_tire_pressure(handle, Rl_tire_pressure);
    native_write_field_rl_tire_pressure_gauge(handle, Rl_tire_pressure_gauge);
    native_write_field_rl_wheel_load(handle, Rl_wheel_load);
    native_write_field_rr_tire_temperature(handle, Rr_tire_temperature);
    native_write_field_rr_damper_linear_potentiometer(handle, Rr_damper_linear_potentiometer);
    native_write_field_rr_tire_pressure(handle, Rr_tire_pressure);
    native_write_field_rr_tire_pressure_gauge(handle, Rr_tire_pressure_gauge);
    native_write_field_rr_wheel_load(handle, Rr_wheel_load);
    native_write_field_fl_brake_temp(handle, Fl_brake_temp);
    native_write_field_fr_brake_temp(handle, Fr_brake_temp);
    native_write_field_rl_brake_temp(handle, Rl_brake_temp);
    native_write_field_rr_brake_temp(handle, Rr_brake_temp);
    native_write_field_battery_voltage(handle, Battery_voltage);
    native_write_field_safety_switch_state(handle, Safety_switch_state);
    native_write_field_mode_switch_state(handle, Mode_switch_state);
    native_write_field_sys_state(handle, Sys_state);
    native_write_field_accel_pedal_input(handle, Accel_pedal_input);
    native_write_field_accel_pedal_output(handle, Accel_pedal_output);
    native_write_field_front_brake_pressure(handle, Front_brake_pressure);
    native_write_field_rear_brake_pressure(handle, Rear_brake_pressure);
    native_write_field_steering_wheel_angle(handle, Steering_wheel_angle);
    native_write_field_steering_wheel_angle_cmd(handle, Steering_wheel_angle_cmd);
    native_write_field_steering_wheel_torque(handle, Steering_wheel_torque);
    native_write_field_ws_front_left(handle, Ws_front_left);
    native_write_field_ws_front_right(handle, Ws_front_right);
    native_write_field_ws_rear_left(handle, Ws_rear_left);
    // The last write. When the method returns, all 39 fields and the header have been copied, so
    // the struct holds a complete message.
    native_write_field_ws_rear_right(handle, Ws_rear_right);
  }

  // Use IDisposable.Dispose and destructor to release native memory resources when the user forgets to do so
  private static readonly DllLoadUtils dllLoadUtils;
  /// <summary>
  /// Set only inside Dispose, and only when a struct was actually freed.
  /// </summary>
  private bool disposed;

  /// <summary>
  /// An instance that never allocated a struct reports false even after Dispose has been called,
  /// because Dispose changes nothing in that case.
  /// </summary>
  public bool IsDisposed { get { return disposed; } }

  /// <summary>
  /// Frees the native struct at most once. The first call with a live handle destroys it, zeroes
  /// _handle and sets disposed; later calls, and calls on an instance that never allocated, do
  /// nothing. The managed properties and Header stay readable afterwards.
  /// </summary>
  public void Dispose()
  {
    if (!this.disposed
      && (System.IntPtr.Zero != _handle))
    {
      native_destroy_native_message(_handle);
      // Zeroing right after the destroy call stops Handle and the guard above from seeing the
      // freed address again.
      _handle = System.IntPtr.Zero;
      disposed = true;
    }
  }

  // Destructor
  ~VehicleData()
  {
    // Runs on the finalizer thread when the object is collected. For an instance already disposed,
    // _handle is zero and the guard makes this do nothing, so the struct is not destroyed twice.
    Dispose();
  }


  /// <summary>
  /// Every delegate type is marked Cdecl so that the marshaller calls the exports with the C
  /// calling convention. This matters on 32-bit Windows, where the default for unmanaged function
  /// pointers is stdcall.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate IntPtr NativeGetTypeSupportType();

  /// <summary>
  /// Takes no arguments and returns a new struct's address, which Handle stores in _handle.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate IntPtr NativeCreateNativeMessageType();

  /// <summary>
  /// Returns nothing, so the managed side cannot tell whether the free succeeded; Dispose clears
  /// its own state regardless.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeDestroyNativeMessageType(IntPtr messageHandle);

  /// <summary>
  /// Takes the outer message pointer and returns the header's address inside it; this class never
  /// frees that address on its own.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate IntPtr NativeGetNestedHandleHeaderType(IntPtr messageHandle);

  /// <summary>
  /// Reader signature shared by the float fields: message pointer in, value out by value. float is
  /// blittable, so it crosses as a 32-bit IEEE value with no conversion.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFl_tire_temperatureType(IntPtr messageHandle);

  /// <summary>
  /// Writer signature shared by the float fields: message pointer and value in, nothing out, so a
  /// write gives the caller no success or failure signal.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFl_tire_temperatureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFl_damper_linear_potentiometerType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFl_damper_linear_potentiometerType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFl_tire_pressureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFl_tire_pressureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFl_tire_pressure_gaugeType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFl_tire_pressure_gaugeType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFl_wheel_loadType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFl_wheel_loadType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFr_tire_temperatureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFr_tire_temperatureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFr_damper_linear_potentiometerType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFr_damper_linear_potentiometerType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFr_tire_pressureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFr_tire_pressureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFr_tire_pressure_gaugeType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFr_tire_pressure_gaugeType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFr_wheel_loadType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFr_wheel_loadType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRl_tire_temperatureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRl_tire_temperatureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRl_damper_linear_potentiometerType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRl_damper_linear_potentiometerType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRl_tire_pressureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRl_tire_pressureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRl_tire_pressure_gaugeType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRl_tire_pressure_gaugeType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRl_wheel_loadType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRl_wheel_loadType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRr_tire_temperatureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRr_tire_temperatureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRr_damper_linear_potentiometerType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRr_damper_linear_potentiometerType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRr_tire_pressureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRr_tire_pressureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRr_tire_pressure_gaugeType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRr_tire_pressure_gaugeType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRr_wheel_loadType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRr_wheel_loadType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFl_brake_tempType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFl_brake_tempType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFr_brake_tempType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFr_brake_tempType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRl_brake_tempType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRl_brake_tempType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRr_brake_tempType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRr_brake_tempType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldBattery_voltageType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldBattery_voltageType(
    IntPtr messageHandle, float value);

  /// <summary>
  /// byte is blittable and crosses as one unsigned byte, both in this reader and in the writer
  /// below.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldSafety_switch_stateType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSafety_switch_stateType(
    IntPtr messageHandle, byte value);

  /// <summary>
  /// No MarshalAs attribute is given, so bool uses the runtime's default platform-invoke
  /// marshalling, a four-byte integer where zero is false. This holds for this return value and for
  /// the write parameter below.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate bool NativeReadFieldMode_switch_stateType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldMode_switch_stateType(
    IntPtr messageHandle, bool value);

  /// <summary>
  /// Same byte pattern as the safety switch pair.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldSys_stateType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSys_stateType(
    IntPtr messageHandle, byte value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldAccel_pedal_inputType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldAccel_pedal_inputType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldAccel_pedal_outputType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldAccel_pedal_outputType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldFront_brake_pressureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldFront_brake_pressureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldRear_brake_pressureType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRear_brake_pressureType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldSteering_wheel_angleType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSteering_wheel_angleType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldSteering_wheel_angle_cmdType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSteering_wheel_angle_cmdType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldSteering_wheel_torqueType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSteering_wheel_torqueType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldWs_front_leftType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldWs_front_leftType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldWs_front_rightType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldWs_front_rightType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldWs_rear_leftType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldWs_rear_leftType(
    IntPtr messageHandle, float value);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate float NativeReadFieldWs_rear_rightType(IntPtr messageHandle);

  /// <summary>
  /// The last delegate type; its name must match the one used in the static constructor's final
  /// binding and in the field declaration for that export.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldWs_rear_rightType(
    IntPtr messageHandle, float value);
};  // class VehicleData
}  // namespace msg
}  // namespace lorrelor
