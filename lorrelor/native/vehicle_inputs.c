#include "lorrelor/msg/vehicle_inputs.h"
#include "native_message.h"

LORRELOR_NATIVE_MESSAGE(VehicleInputs)
LORRELOR_NATIVE_FIELD(VehicleInputs, float, throttle_cmd)
LORRELOR_NATIVE_FIELD(VehicleInputs, uint8_t, throttle_cmd_count)
LORRELOR_NATIVE_FIELD(VehicleInputs, float, brake_cmd)
LORRELOR_NATIVE_FIELD(VehicleInputs, uint8_t, brake_cmd_count)
LORRELOR_NATIVE_FIELD(VehicleInputs, float, steering_cmd)
LORRELOR_NATIVE_FIELD(VehicleInputs, uint8_t, steering_cmd_count)
LORRELOR_NATIVE_FIELD(VehicleInputs, uint8_t, gear_cmd)
