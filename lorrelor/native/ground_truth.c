#include "lorrelor/msg/ground_truth.h"
#include "native_message.h"

LORRELOR_NATIVE_MESSAGE(GroundTruth)
LORRELOR_NATIVE_FIELD(GroundTruth, uint8_t, car_num)
LORRELOR_NATIVE_FIELD(GroundTruth, double, lat)
LORRELOR_NATIVE_FIELD(GroundTruth, double, lon)
LORRELOR_NATIVE_FIELD(GroundTruth, double, hgt)
LORRELOR_NATIVE_FIELD(GroundTruth, double, vx)
LORRELOR_NATIVE_FIELD(GroundTruth, double, vy)
LORRELOR_NATIVE_FIELD(GroundTruth, double, vz)
LORRELOR_NATIVE_FIELD(GroundTruth, double, yaw)
LORRELOR_NATIVE_FIELD(GroundTruth, double, pitch)
LORRELOR_NATIVE_FIELD(GroundTruth, double, roll)
LORRELOR_NATIVE_FIELD(GroundTruth, double, del_x)
LORRELOR_NATIVE_FIELD(GroundTruth, double, del_y)
LORRELOR_NATIVE_FIELD(GroundTruth, double, del_z)
