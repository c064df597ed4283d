// Stand-in for the native connection module: not the maker's code.
// EtherCAT: each slot has a network of the stand-in's drives, one per axis from the slot's first axis.
#include "jalvador.h"

enum EthercatState : int32_t { Initial = 0, PreOperational = 1, SafeOperational = 2, Operational = 3 };
const uint32_t PrintOutProgress = 1;

static ErrorCode slot_of(Conn* c, int slot, EthercatSlot** s)
{
    NEED_OPEN(c);
    if (slot < 0 || slot >= figures::Slots) return err::OutOfRange;
    *s = &c->ctl->slots[slot];
    return err::None;
}

static void set_state(Conn* c, int slot, EthercatSlot* s, int32_t state, bool print)
{
    if (state == Initial) s->slaves.clear();
    else if (s->slaves.empty())
        for (int i = 0; i < figures::DrivesPerSlot; i++)
        {
            s->slaves.push_back(Slave{slot * figures::DrivesPerSlot + i});
            if (print) emit(c, EventMessage, slot, "Slot " + std::to_string(slot) + ": drive " + std::to_string(i) + " found");
        }
    s->state = state;
    if (print) emit(c, EventMessage, slot, "Slot " + std::to_string(slot) + ": state " + std::to_string(state));
}

API ErrorCode jalvador_Ethercat_StartNetwork4(Conn* c, int32_t slot, uint32_t options, uint32_t retries)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (!e) set_state(c, slot, s, Operational, options & PrintOutProgress);
    return e;
}

API ErrorCode jalvador_Ethercat_StartNetwork3(Conn* c, int32_t slot, uint32_t options) { return jalvador_Ethercat_StartNetwork4(c, slot, options, 0); }
API ErrorCode jalvador_Ethercat_StartNetwork2(Conn* c, int32_t slot) { return jalvador_Ethercat_StartNetwork4(c, slot, 0, 0); }

API ErrorCode jalvador_Ethercat_StopNetwork(Conn* c, int32_t slot)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (!e) set_state(c, slot, s, Initial, false);
    return e;
}

API ErrorCode jalvador_Ethercat_SetState(Conn* c, int32_t slot, int32_t state, uint32_t display)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (e) return e;
    if (state < Initial || state > Operational) return err::BadArgument;
    set_state(c, slot, s, state, display != 0);
    return err::None;
}

API ErrorCode jalvador_Ethercat_GetState(Conn* c, int32_t slot, int32_t* state)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (!e) *state = s->state;
    return e;
}
