// Stand-in for liblorrelor__rosidl_typesupport_fastrtps_c.so and
// liblorrelor__rosidl_typesupport_fastrtps_cpp.so, the Fast DDS serialisation support (not served
// by a registry; no middleware runs here). The message classes only load these libraries, so they
// define nothing.
typedef int lorrelor_fastrtps_stand_in;
