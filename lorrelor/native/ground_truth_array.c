#include "lorrelor/msg/ground_truth_array.h"
#include "lorrelor/msg/ground_truth.h"
#include "native_message.h"

LORRELOR_NATIVE_MESSAGE(GroundTruthArray)

int32_t lorrelor__msg__GroundTruthArray_native_get_array_size_vehicles(void * message)
{
  return (int32_t)((lorrelor__msg__GroundTruthArray *)message)->vehicles.size;
}

void * lorrelor__msg__GroundTruthArray_native_get_nested_message_handle_vehicles(
  void * message, int32_t index)
{
  return &((lorrelor__msg__GroundTruthArray *)message)->vehicles.data[index];
}

int32_t lorrelor__msg__GroundTruthArray_native_init_sequence_vehicles(void * message, int32_t size)
{
  lorrelor__msg__GroundTruth__Sequence * vehicles =
    &((lorrelor__msg__GroundTruthArray *)message)->vehicles;
  lorrelor__msg__GroundTruth__Sequence__fini(vehicles);
  return lorrelor__msg__GroundTruth__Sequence__init(vehicles, (size_t)size);
}
