// Stand-in for liblorrelor__rosidl_typesupport_c.so, the C type-support dispatch library that
// rosidl_typesupport_c would generate (not served by a registry). It defines each message's
// rosidl_typesupport_c handle, the one that ROSIDL_GET_MSG_TYPE_SUPPORT names, and hands on that
// message's introspection type support, the one type support built here.
#include "rosidl_runtime_c/message_type_support_struct.h"

#define LORRELOR_HAND_ON(X) \
  const rosidl_message_type_support_t * \
  ROSIDL_TYPESUPPORT_INTERFACE__MESSAGE_SYMBOL_NAME(rosidl_typesupport_introspection_c, lorrelor, msg, X)(void); \
  const rosidl_message_type_support_t * \
  ROSIDL_TYPESUPPORT_INTERFACE__MESSAGE_SYMBOL_NAME(rosidl_typesupport_c, lorrelor, msg, X)(void) \
  { \
    return ROSIDL_TYPESUPPORT_INTERFACE__MESSAGE_SYMBOL_NAME( \
      rosidl_typesupport_introspection_c, lorrelor, msg, X)(); \
  }

LORRELOR_HAND_ON(GroundTruth)
LORRELOR_HAND_ON(GroundTruthArray)
LORRELOR_HAND_ON(RaceControl)
LORRELOR_HAND_ON(ToRaptor)
LORRELOR_HAND_ON(VehicleData)
LORRELOR_HAND_ON(VehicleInputs)
