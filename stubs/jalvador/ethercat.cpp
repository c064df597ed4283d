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

API ErrorCode jalvador_Ethercat_GetState_VR(Conn* c, int32_t slot, uint32_t vr)
{
    LOCK;
    int32_t state;
    ErrorCode e = jalvador_Ethercat_GetState(c, slot, &state);
    if (!e) e = vr < (uint32_t)figures::VrSize ? (c->ctl->vr[vr] = state, err::None) : err::OutOfRange;
    return e;
}

const uint32_t FirstAddress = 0x1001; // the station address of a slot's first slave

// Slaves answer only while their network runs.
static ErrorCode running_slot(Conn* c, int slot, EthercatSlot** s)
{
    ErrorCode e = slot_of(c, slot, s);
    return e ? e : (*s)->state == Initial ? err::SlaveError : err::None;
}

static ErrorCode slave_at(Conn* c, int slot, int slave, Slave** found)
{
    EthercatSlot* s;
    ErrorCode e = running_slot(c, slot, &s);
    if (e) return e;
    if (slave < 0 || slave >= (int)s->slaves.size()) return err::SlaveError;
    *found = &s->slaves[slave];
    return err::None;
}

static ErrorCode slave_by_address(Conn* c, int slot, int address, Slave** found)
{
    return slave_at(c, slot, address - (int)FirstAddress, found);
}

static ErrorCode slave_of_axis(Conn* c, int axis, Slave** found)
{
    NEED_OPEN(c);
    for (auto& s : c->ctl->slots)
        for (auto& slave : s.slaves)
            if (slave.axis == axis && s.state != Initial) { *found = &slave; return err::None; }
    return err::SlaveError;
}

static ErrorCode to_vr(Conn* c, uint32_t vr, Num value)
{
    if (vr >= (uint32_t)figures::VrSize) return err::OutOfRange;
    c->ctl->vr[vr] = value;
    return err::None;
}

API ErrorCode jalvador_Ethercat_CheckNumberOfSlaves(Conn* c, int32_t slot, uint32_t* count)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = running_slot(c, slot, &s);
    if (!e) *count = (uint32_t)s->slaves.size();
    return e;
}

API ErrorCode jalvador_Ethercat_CheckSlaveOnline(Conn* c, int32_t slot, int32_t slave, BOOL32* online)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = running_slot(c, slot, &s);
    if (!e) *online = slave >= 0 && slave < (int)s->slaves.size();
    return e;
}

API ErrorCode jalvador_Ethercat_GetSlaveAddress(Conn* c, int32_t slot, int32_t slave, int32_t* address)
{
    LOCK;
    Slave* found;
    ErrorCode e = slave_at(c, slot, slave, &found);
    if (!e) *address = (int32_t)FirstAddress + slave;
    return e;
}

API ErrorCode jalvador_Ethercat_GetSlaveAxis(Conn* c, int32_t slot, int32_t slave, int32_t* axis)
{
    LOCK;
    Slave* found;
    ErrorCode e = slave_at(c, slot, slave, &found);
    if (!e) *axis = found->axis;
    return e;
}

API ErrorCode jalvador_Ethercat_CheckNumberOfSlaves_VR(Conn* c, int32_t slot, uint32_t vr) { LOCK; uint32_t v; ErrorCode e = jalvador_Ethercat_CheckNumberOfSlaves(c, slot, &v); return e ? e : to_vr(c, vr, v); }
API ErrorCode jalvador_Ethercat_CheckSlaveOnline_VR(Conn* c, int32_t slot, int32_t slave, uint32_t vr) { LOCK; BOOL32 v; ErrorCode e = jalvador_Ethercat_CheckSlaveOnline(c, slot, slave, &v); return e ? e : to_vr(c, vr, v); }
API ErrorCode jalvador_Ethercat_GetSlaveAddress_VR(Conn* c, int32_t slot, int32_t slave, uint32_t vr) { LOCK; int32_t v; ErrorCode e = jalvador_Ethercat_GetSlaveAddress(c, slot, slave, &v); return e ? e : to_vr(c, vr, v); }
API ErrorCode jalvador_Ethercat_GetSlaveAxis_VR(Conn* c, int32_t slot, int32_t slave, uint32_t vr) { LOCK; int32_t v; ErrorCode e = jalvador_Ethercat_GetSlaveAxis(c, slot, slave, &v); return e ? e : to_vr(c, vr, v); }

// ---------------------------------------------------------------- CANopen objects, kept in each slave's dictionary

enum CoType { Boolean = 1, Integer8, Integer16, Integer32, Unsigned8, Unsigned16, Unsigned32, Real32, Real64 = 0x11, Integer64 = 0x15, Unsigned64 = 0x1B };

// Gives a value the width and kind of its object type.
static ErrorCode as_type(int32_t type, Num in, Num* out)
{
    switch (type)
    {
    case Boolean: *out = (int32_t)((double)in != 0); break;
    case Integer8: *out = (int32_t)in.as<int8_t>(); break;
    case Integer16: *out = (int32_t)in.as<int16_t>(); break;
    case Integer32: *out = in.as<int32_t>(); break;
    case Integer64: *out = in.as<int64_t>(); break;
    case Unsigned8: *out = (uint32_t)in.as<uint8_t>(); break;
    case Unsigned16: *out = (uint32_t)in.as<uint16_t>(); break;
    case Unsigned32: *out = in.as<uint32_t>(); break;
    case Unsigned64: *out = in.as<uint64_t>(); break;
    case Real32: *out = (double)(float)(double)in; break;
    case Real64: *out = (double)in; break;
    default: return err::BadArgument;
    }
    return err::None;
}

static uint32_t key(uint16_t index, uint8_t subindex) { return (uint32_t)index << 8 | subindex; }

static ErrorCode co_write(Slave* slave, uint16_t index, uint8_t subindex, int32_t type, Num value)
{
    Num v;
    ErrorCode e = as_type(type, value, &v);
    if (!e) slave->objects[key(index, subindex)] = v;
    return e;
}

static ErrorCode co_read(Conn* c, Slave* slave, uint16_t index, uint8_t subindex, int32_t type, int64_t vr)
{
    Num v;
    ErrorCode e = as_type(type, slave->objects[key(index, subindex)], &v);
    if (e) return e;
    return vr < 0 ? err::OutOfRange : to_vr(c, (uint32_t)vr, v);
}

static ErrorCode vr_value(Conn* c, uint32_t vr, Num* v)
{
    if (vr >= (uint32_t)figures::VrSize) return err::OutOfRange;
    *v = c->ctl->vr[vr];
    return err::None;
}

API ErrorCode jalvador_Ethercat_CoWrite_Value7a(Conn* c, int32_t slot, int32_t address, uint16_t index, uint8_t subindex, int32_t type, int64_t value)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_by_address(c, slot, address, &s);
    return e ? e : co_write(s, index, subindex, type, value);
}

API ErrorCode jalvador_Ethercat_CoWrite_Value7b(Conn* c, int32_t slot, int32_t address, uint16_t index, uint8_t subindex, int32_t type, double value)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_by_address(c, slot, address, &s);
    return e ? e : co_write(s, index, subindex, type, value);
}

API ErrorCode jalvador_Ethercat_CoWrite_VR(Conn* c, int32_t slot, int32_t address, uint16_t index, uint8_t subindex, int32_t type, uint32_t vr)
{
    LOCK;
    Slave* s;
    Num v;
    ErrorCode e = slave_by_address(c, slot, address, &s);
    if (!e) e = vr_value(c, vr, &v);
    return e ? e : co_write(s, index, subindex, type, v);
}

API ErrorCode jalvador_Ethercat_CoRead(Conn* c, int32_t slot, int32_t address, uint16_t index, uint8_t subindex, int32_t type, int32_t vr)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_by_address(c, slot, address, &s);
    return e ? e : co_read(c, s, index, subindex, type, vr);
}

API ErrorCode jalvador_Ethercat_CoWriteAxis_Value6a(Conn* c, int32_t axis, uint16_t index, uint8_t subindex, int32_t type, int64_t value)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_of_axis(c, axis, &s);
    return e ? e : co_write(s, index, subindex, type, value);
}

API ErrorCode jalvador_Ethercat_CoWriteAxis_Value6b(Conn* c, int32_t axis, uint16_t index, uint8_t subindex, int32_t type, double value)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_of_axis(c, axis, &s);
    return e ? e : co_write(s, index, subindex, type, value);
}

API ErrorCode jalvador_Ethercat_CoWriteAxis_VR(Conn* c, int32_t axis, uint16_t index, uint8_t subindex, int32_t type, uint32_t vr)
{
    LOCK;
    Slave* s;
    Num v;
    ErrorCode e = slave_of_axis(c, axis, &s);
    if (!e) e = vr_value(c, vr, &v);
    return e ? e : co_write(s, index, subindex, type, v);
}

API ErrorCode jalvador_Ethercat_CoReadAxis(Conn* c, int32_t axis, uint16_t index, uint8_t subindex, int32_t type, int32_t vr)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_of_axis(c, axis, &s);
    return e ? e : co_read(c, s, index, subindex, type, vr);
}

// A reset sequence clears the drive's error code (object 0x603F) and the axis's remote drive error.
API ErrorCode jalvador_Ethercat_SendResetSequence4(Conn* c, int32_t axis, uint32_t mode, uint32_t timeout)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_of_axis(c, axis, &s);
    if (e) return e;
    s->objects[key(0x603F, 0)] = (uint32_t)0;
    Num& status = stored(c->ctl, Axis, "AXISSTATUS", axis);
    status = (uint64_t)(status.as<uint64_t>() & ~(uint64_t)0x8); // REMOTE_DRIVE_ERROR
    return err::None;
}

API ErrorCode jalvador_Ethercat_SendResetSequence3(Conn* c, int32_t axis, uint32_t mode) { return jalvador_Ethercat_SendResetSequence4(c, axis, mode, 0); }
API ErrorCode jalvador_Ethercat_SendResetSequence2(Conn* c, int32_t axis) { return jalvador_Ethercat_SendResetSequence4(c, axis, 0, 0); }

// ---------------------------------------------------------------- ESC registers, status mask and trigger pattern

API ErrorCode jalvador_Ethercat_SetSlave_ESC_Register(Conn* c, int32_t slot, int32_t slave, uint32_t offset, uint32_t length, const uint8_t* data)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_at(c, slot, slave, &s);
    if (e) return e;
    for (uint32_t i = 0; i < length; i++) s->esc[offset + i] = data[i];
    return err::None;
}

// Puts the register bytes in VRs, one byte in each, from the VR named.
API ErrorCode jalvador_Ethercat_GetSlave_ESC_Register(Conn* c, int32_t slot, int32_t slave, uint32_t offset, uint32_t length, uint32_t vr)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_at(c, slot, slave, &s);
    if (e) return e;
    if ((uint64_t)vr + length > (uint64_t)figures::VrSize) return err::OutOfRange;
    for (uint32_t i = 0; i < length; i++) c->ctl->vr[vr + i] = s->esc[offset + i];
    return err::None;
}

API ErrorCode jalvador_Ethercat_SetStatusMaskAndTriggerPattern(Conn* c, int32_t slot, int32_t address, uint32_t mask, uint32_t pattern)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_by_address(c, slot, address, &s);
    if (!e) s->mask = mask, s->pattern = pattern;
    return e;
}

// The _VR forms keep the mask in the VR named and the pattern in the next one.
API ErrorCode jalvador_Ethercat_SetStatusMaskAndTriggerPattern_VR(Conn* c, int32_t slot, int32_t address, uint32_t vr)
{
    LOCK;
    Num mask, pattern;
    ErrorCode e = vr_value(c, vr, &mask);
    if (!e) e = vr_value(c, vr + 1, &pattern);
    return e ? e : jalvador_Ethercat_SetStatusMaskAndTriggerPattern(c, slot, address, mask.as<uint32_t>(), pattern.as<uint32_t>());
}

API ErrorCode jalvador_Ethercat_GetStatusMaskAndTriggerPattern(Conn* c, int32_t slot, int32_t address, uint32_t* mask, uint32_t* pattern)
{
    LOCK;
    Slave* s;
    ErrorCode e = slave_by_address(c, slot, address, &s);
    if (!e) *mask = s->mask, *pattern = s->pattern;
    return e;
}

API ErrorCode jalvador_Ethercat_GetStatusMaskAndTriggerPattern_VR(Conn* c, int32_t slot, int32_t address, uint32_t vr)
{
    LOCK;
    uint32_t mask, pattern;
    ErrorCode e = jalvador_Ethercat_GetStatusMaskAndTriggerPattern(c, slot, address, &mask, &pattern);
    if (!e) e = to_vr(c, vr, mask);
    return e ? e : to_vr(c, vr + 1, pattern);
}

// ---------------------------------------------------------------- clocks and emergency messages

API ErrorCode jalvador_Ethercat_SetSync0StartTime(Conn* c, int32_t offset)
{
    LOCK;
    NEED_OPEN(c);
    c->ctl->sync0Offset = offset;
    return err::None;
}

API ErrorCode jalvador_Ethercat_SetSync0StartTime_VR(Conn* c, uint32_t vr)
{
    LOCK;
    NEED_OPEN(c);
    Num v;
    ErrorCode e = vr_value(c, vr, &v);
    return e ? e : jalvador_Ethercat_SetSync0StartTime(c, v.as<int32_t>());
}

API ErrorCode jalvador_Ethercat_SetDistrClockMaster(Conn* c, int32_t slot, uint32_t function, uint32_t value)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (!e) s->dcMaster[function] = value;
    return e;
}

API ErrorCode jalvador_Ethercat_SetDistrClockMaster_VR(Conn* c, int32_t slot, uint32_t function, uint32_t vr)
{
    LOCK;
    NEED_OPEN(c);
    Num v;
    ErrorCode e = vr_value(c, vr, &v);
    return e ? e : jalvador_Ethercat_SetDistrClockMaster(c, slot, function, v.as<uint32_t>());
}

API ErrorCode jalvador_Ethercat_SetEmergencyMsgControl(Conn* c, int32_t slot, uint32_t mode)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (!e) s->emergencyControl = mode;
    return e;
}

API ErrorCode jalvador_Ethercat_GetEmergencyMsgControl(Conn* c, int32_t slot, uint32_t* mode)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (!e) *mode = s->emergencyControl;
    return e;
}

API ErrorCode jalvador_Ethercat_GetEmergencyMsgControl_VR(Conn* c, int32_t slot, uint32_t vr)
{
    LOCK;
    uint32_t mode;
    ErrorCode e = jalvador_Ethercat_GetEmergencyMsgControl(c, slot, &mode);
    return e ? e : to_vr(c, vr, mode);
}

// Prints the network: its state, then each slave's address and axis.
API ErrorCode jalvador_Ethercat_DisplayNetworkConfig(Conn* c, int32_t slot)
{
    LOCK;
    EthercatSlot* s;
    ErrorCode e = slot_of(c, slot, &s);
    if (e) return e;
    std::string out = "Slot " + std::to_string(slot) + ": state " + std::to_string(s->state) + ", " + std::to_string(s->slaves.size()) + " slaves";
    for (size_t i = 0; i < s->slaves.size(); i++)
        out += "\n" + std::to_string(i) + ": address " + std::to_string(FirstAddress + i) + ", axis " + std::to_string(s->slaves[i].axis);
    emit(c, EventMessage, slot, out);
    return err::None;
}
