#include "lorrelor/msg/race_control.h"
#include "native_message.h"

LORRELOR_NATIVE_MESSAGE(RaceControl)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, base_to_car_heartbeat)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, track_flag)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, veh_flag)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, veh_rank)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, lap_count)
LORRELOR_NATIVE_FIELD(RaceControl, float, lap_distance)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, round_target_speed)
LORRELOR_NATIVE_FIELD(RaceControl, uint8_t, laps)
LORRELOR_NATIVE_FIELD(RaceControl, float, lap_time)
LORRELOR_NATIVE_FIELD(RaceControl, float, time_stamp)
