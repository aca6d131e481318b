#include "lorrelor/msg/to_raptor.h"
#include "native_message.h"

LORRELOR_NATIVE_MESSAGE(ToRaptor)
LORRELOR_NATIVE_FIELD(ToRaptor, uint8_t, track_cond_ack)
LORRELOR_NATIVE_FIELD(ToRaptor, uint8_t, veh_sig_ack)
LORRELOR_NATIVE_FIELD(ToRaptor, uint8_t, ct_state)
LORRELOR_NATIVE_FIELD(ToRaptor, uint8_t, rolling_counter)
LORRELOR_NATIVE_FIELD(ToRaptor, uint8_t, veh_num)
