// The C side of the message classes' native functions: each per-message library defines, on the
// structs and functions that rosidl_generator_c generated, exactly the symbols that its C# class
// binds by name. A C# bool in those delegates crosses as a 4-byte int, so bool fields use int32_t.
#ifndef LORRELOR__NATIVE_MESSAGE_H_
#define LORRELOR__NATIVE_MESSAGE_H_

#include <stdint.h>

#include "rosidl_runtime_c/message_type_support_struct.h"

#define LORRELOR_NATIVE_MESSAGE(X) \
  const rosidl_message_type_support_t * lorrelor__msg__ ## X ## _native_get_type_support(void) \
  { \
    return ROSIDL_GET_MSG_TYPE_SUPPORT(lorrelor, msg, X); \
  } \
  void * lorrelor__msg__ ## X ## _native_create_native_message(void) \
  { \
    return lorrelor__msg__ ## X ## __create(); \
  } \
  void lorrelor__msg__ ## X ## _native_destroy_native_message(void * message) \
  { \
    lorrelor__msg__ ## X ## __destroy(message); \
  } \
  void * lorrelor__msg__ ## X ## _native_get_nested_message_handle_header(void * message) \
  { \
    return &((lorrelor__msg__ ## X *)message)->header; \
  }

#define LORRELOR_NATIVE_FIELD(X, TYPE, FIELD) \
  TYPE lorrelor__msg__ ## X ## _native_read_field_ ## FIELD(void * message) \
  { \
    return ((lorrelor__msg__ ## X *)message)->FIELD; \
  } \
  void lorrelor__msg__ ## X ## _native_write_field_ ## FIELD(void * message, TYPE value) \
  { \
    ((lorrelor__msg__ ## X *)message)->FIELD = value; \
  }

#endif  // LORRELOR__NATIVE_MESSAGE_H_
