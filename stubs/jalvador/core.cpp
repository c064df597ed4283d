// Stand-in for the native connection module: not the maker's code.
// Contexts and connections, error texts, events, variables, I/O and parameters.
#include "jalvador.h"
#include <arpa/inet.h>
#include <cmath>
#include <cstdio>
#include <cstdlib>
#include <cstring>

std::recursive_mutex G;

static std::map<std::string, Controller*>& controllers()
{
    static std::map<std::string, Controller*> all;
    return all;
}

std::string text(const uint8_t* s)
{
    return s ? std::string((const char*)s) : std::string();
}

std::string show(const Num& v)
{
    char b[64];
    if (v.kind == Num::Real) snprintf(b, sizeof b, "%.15g", v.d);
    else if (v.kind == Num::Signed) snprintf(b, sizeof b, "%lld", (long long)v.i);
    else snprintf(b, sizeof b, "%llu", (unsigned long long)v.i);
    return b;
}

// Reads a number: a whole one exactly, anything else as a real number.
bool parse(const char* s, Num* v, const char** end)
{
    char* e;
    double d = strtod(s, &e);
    if (e == s) return false;
    *end = e;
    std::string t(s, (const char*)e);
    if (t.find_first_of(".eEnN") != std::string::npos) *v = d;
    else if (t[0] == '-') *v = (int64_t)strtoll(s, nullptr, 10);
    else *v = (uint64_t)strtoull(s, nullptr, 10) <= (uint64_t)INT64_MAX ? Num((int64_t)strtoull(s, nullptr, 10)) : Num((uint64_t)strtoull(s, nullptr, 10));
    return true;
}

void emit(Conn* c, int32_t kind, int64_t data, const std::string& message)
{
    if (c->handler) c->handler(c->context, kind, data, (const uint8_t*)message.data(), (int32_t)message.size());
}

void give(StrHandler handler, void* context, const std::string& s)
{
    if (handler) handler(context, (const uint8_t*)s.data(), (int32_t)s.size());
}

// ---------------------------------------------------------------- contexts and connections

API ErrorCode jalvador_CreateContext(VersionInfo* info, ConnHandler handler, void* context, Conn** connection)
{
    if (!connection) return err::BadArgument;
    Conn* c = new Conn();
    c->handler = handler;
    c->context = context;
    *connection = c;
    return err::None;
}

API ErrorCode jalvador_DestroyContext(Conn* c)
{
    LOCK;
    delete c;
    return err::None;
}

API ErrorCode jalvador_SetTcpHostName(Conn* c, const uint8_t* host)
{
    LOCK;
    if (!c) return err::ConnectionContext;
    c->host = text(host);
    return err::None;
}

API ErrorCode jalvador_GetTcpHostName(Conn* c, StrHandler handler, void* context)
{
    LOCK;
    if (!c) return err::ConnectionContext;
    give(handler, context, c->host);
    return err::None;
}

API ErrorCode jalvador_SetTcpPort(Conn* c, uint16_t port) { LOCK; if (!c) return err::ConnectionContext; c->port = port; return err::None; }
API ErrorCode jalvador_GetTcpPort(Conn* c, uint16_t* port) { LOCK; if (!c) return err::ConnectionContext; *port = c->port; return err::None; }
API ErrorCode jalvador_SetTcpCommandTimeout(Conn* c, uint32_t t) { LOCK; if (!c) return err::ConnectionContext; c->commandTimeout = t; return err::None; }
API ErrorCode jalvador_GetTcpCommandTimeout(Conn* c, uint32_t* t) { LOCK; if (!c) return err::ConnectionContext; *t = c->commandTimeout; return err::None; }
API ErrorCode jalvador_SetTcpConnectTimeout(Conn* c, uint32_t t) { LOCK; if (!c) return err::ConnectionContext; c->connectTimeout = t; return err::None; }
API ErrorCode jalvador_GetTcpConnectTimeout(Conn* c, uint32_t* t) { LOCK; if (!c) return err::ConnectionContext; *t = c->connectTimeout; return err::None; }

API ErrorCode jalvador_OpenConnection(Conn* c)
{
    LOCK;
    if (!c) return err::ConnectionContext;
    in_addr address;
    if (!c->host.empty() && c->host.find_first_not_of("0123456789.") == std::string::npos && inet_pton(AF_INET, c->host.c_str(), &address) != 1)
        return err::FailedOpenConnection; // digits and dots that are no IPv4 address reach no controller
    Controller*& ctl = controllers()[c->host];
    if (!ctl) ctl = new Controller();
    c->ctl = ctl;
    c->open = true;
    return err::None;
}

API ErrorCode jalvador_CloseConnection(Conn* c)
{
    LOCK;
    if (!c) return err::ConnectionContext;
    c->open = false;
    return err::None;
}

API BOOL32 jalvador_IsConnected(Conn* c) { LOCK; return c && c->open; }

API uint32_t jalvador_GetConnectionType(Conn* c)
{
    LOCK;
    return c->host.empty() ? 0x004 /* FLEX7 */ : 0x001 /* TCP */;
}

API ErrorCode jalvador_GetApiVersion(Conn* c, VersionInfo* v)
{
    LOCK;
    NEED_OPEN(c);
    *v = VersionInfo{figures::ApiVersion[0], figures::ApiVersion[1], figures::ApiVersion[2], figures::ApiVersion[3]};
    return err::None;
}

API ErrorCode jalvador_GetApiVersionStr(Conn* c, StrHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    char s[64];
    snprintf(s, sizeof s, "%u.%u.%u.%u", figures::ApiVersion[0], figures::ApiVersion[1], figures::ApiVersion[2], figures::ApiVersion[3]);
    give(handler, context, s);
    return err::None;
}

API ErrorCode jalvador_GetFirmwareVersionNumber(Conn* c, double* version)
{
    LOCK;
    NEED_OPEN(c);
    *version = figures::FirmwareVersion;
    return err::None;
}

API ErrorCode jalvador_GetErrorString(ErrorCode code, StrHandler handler, void* context)
{
    if (code == err::None)
    {
        give(handler, context, "No error");
        return err::None;
    }
    const char* kind = (code & err::Ctl) ? "Controller error" : (code & err::Sys) ? "System error" : (code & err::Api) ? "API error" : "Error";
    char s[96];
    snprintf(s, sizeof s, "%s%s %u", (code & err::Fatal) ? "Fatal " : "", kind, (unsigned)(code & 0xFFFFFFFFu));
    give(handler, context, s);
    return err::None;
}

// ---------------------------------------------------------------- variables

static ErrorCode vr_index(Conn* c, uint64_t first, uint64_t count = 1)
{
    NEED_OPEN(c);
    return first + count > (uint64_t)figures::VrSize ? err::OutOfRange : err::None;
}

static ErrorCode table_index(Conn* c, uint64_t first, uint64_t count = 1)
{
    NEED_OPEN(c);
    return first + count > (uint64_t)figures::TableSize ? err::OutOfRange : err::None;
}

API ErrorCode jalvador_GetVrValue(Conn* c, uint32_t i, double* v) { LOCK; ErrorCode e = vr_index(c, i); if (!e) *v = c->ctl->vr[i]; return e; }
API ErrorCode jalvador_SetVrValue(Conn* c, uint32_t i, double v) { LOCK; ErrorCode e = vr_index(c, i); if (!e) c->ctl->vr[i] = v; return e; }
API ErrorCode jalvador_GetTableValue(Conn* c, uint32_t i, double* v) { LOCK; ErrorCode e = table_index(c, i); if (!e) *v = c->ctl->table[i]; return e; }
API ErrorCode jalvador_SetTableValue(Conn* c, uint32_t i, double v) { LOCK; ErrorCode e = table_index(c, i); if (!e) c->ctl->table[i] = v; return e; }

API ErrorCode jalvador_GetMultiVrValues(Conn* c, uint32_t start, uint32_t count, double* values)
{
    LOCK;
    ErrorCode e = vr_index(c, start, count);
    if (!e) std::copy(c->ctl->vr.begin() + start, c->ctl->vr.begin() + start + count, values);
    return e;
}

API ErrorCode jalvador_SetMultiVrValues(Conn* c, uint32_t start, uint32_t count, double* values)
{
    LOCK;
    ErrorCode e = vr_index(c, start, count);
    if (!e) std::copy(values, values + count, c->ctl->vr.begin() + start);
    return e;
}

API ErrorCode jalvador_GetMultiTableValues(Conn* c, uint32_t start, uint32_t count, double* values)
{
    LOCK;
    ErrorCode e = table_index(c, start, count);
    if (!e) std::copy(c->ctl->table.begin() + start, c->ctl->table.begin() + start + count, values);
    return e;
}

API ErrorCode jalvador_SetMultiTableValues(Conn* c, uint32_t start, uint32_t count, double* values)
{
    LOCK;
    ErrorCode e = table_index(c, start, count);
    if (!e) std::copy(values, values + count, c->ctl->table.begin() + start);
    return e;
}

API ErrorCode jalvador_ClearVariables(Conn* c)
{
    LOCK;
    NEED_OPEN(c);
    std::fill(c->ctl->vr.begin(), c->ctl->vr.end(), 0.0);
    return err::None;
}

API ErrorCode jalvador_GetVrBit(Conn* c, uint16_t bit, uint32_t vr, BOOL32* value)
{
    LOCK;
    ErrorCode e = vr_index(c, vr);
    if (e) return e;
    if (bit > 52) return err::OutOfRange;
    *value = ((int64_t)c->ctl->vr[vr] >> bit) & 1;
    return err::None;
}

static ErrorCode vr_bit(Conn* c, uint16_t bit, uint32_t vr, bool on)
{
    ErrorCode e = vr_index(c, vr);
    if (e) return e;
    if (bit > 52) return err::OutOfRange;
    int64_t v = (int64_t)c->ctl->vr[vr];
    c->ctl->vr[vr] = (double)(on ? v | (1LL << bit) : v & ~(1LL << bit));
    return err::None;
}

API ErrorCode jalvador_SetVrBit(Conn* c, uint16_t bit, uint32_t vr) { LOCK; return vr_bit(c, bit, vr, true); }
API ErrorCode jalvador_ClearVrBit(Conn* c, uint16_t bit, uint32_t vr) { LOCK; return vr_bit(c, bit, vr, false); }

// A VR string holds one character in each VR from the first, ended by a VR holding 0.
API ErrorCode jalvador_SetVrString(Conn* c, uint32_t vr, const uint8_t* str)
{
    LOCK;
    std::string s = text(str);
    ErrorCode e = vr_index(c, vr, s.size() + 1);
    if (e) return e;
    for (size_t i = 0; i <= s.size(); i++) c->ctl->vr[vr + i] = i < s.size() ? (uint8_t)s[i] : 0;
    return err::None;
}

static ErrorCode vr_string(Conn* c, uint32_t vr, std::string* s)
{
    ErrorCode e = vr_index(c, vr);
    if (e) return e;
    s->clear();
    for (uint32_t i = vr; i < (uint32_t)figures::VrSize && c->ctl->vr[i] != 0; i++) s->push_back((char)(uint8_t)c->ctl->vr[i]);
    return err::None;
}

API ErrorCode jalvador_GetVrStringLen(Conn* c, uint32_t vr, uint32_t* len)
{
    LOCK;
    std::string s;
    ErrorCode e = vr_string(c, vr, &s);
    if (!e) *len = (uint32_t)s.size();
    return e;
}

// Copies text into a caller's buffer with its ending 0; the size is set to what the text needs.
ErrorCode to_buffer(const std::string& s, uint8_t* buff, uint32_t* size)
{
    uint32_t need = (uint32_t)s.size() + 1;
    bool fits = buff && *size >= need;
    if (fits) memcpy(buff, s.c_str(), need);
    *size = need;
    return fits ? err::None : err::BufferTooSmall;
}

API ErrorCode jalvador_GetVrString4a(Conn* c, uint32_t vr, uint8_t* buff, uint32_t* size)
{
    LOCK;
    std::string s;
    ErrorCode e = vr_string(c, vr, &s);
    return e ? e : to_buffer(s, buff, size);
}

// Sends text to a stream handler in one packet.
void stream(StreamHandler handler, void* context, const std::string& s)
{
    DataStreamPacket p{(uint32_t)s.size(), 0, 1, (uint32_t)s.size()};
    if (handler) handler(context, &p, (const uint8_t*)s.data());
}

API ErrorCode jalvador_GetVrString4b(Conn* c, uint32_t vr, StreamHandler handler, void* context)
{
    LOCK;
    std::string s;
    ErrorCode e = vr_string(c, vr, &s);
    if (!e) stream(handler, context, s);
    return e;
}

API ErrorCode jalvador_GetVrString4c(Conn* c, uint32_t vr, StrHandler handler, void* context)
{
    LOCK;
    std::string s;
    ErrorCode e = vr_string(c, vr, &s);
    if (!e) give(handler, context, s);
    return e;
}

// ---------------------------------------------------------------- I/O
// Each digital input reads the output of the same number (a loopback plug), then INVERT_IN applies.

static uint64_t inputs(Controller* ctl) { return ctl->outputs ^ ctl->invert; }

static uint64_t bits(uint32_t first, uint32_t last) { return ((last - first >= 63) ? ~0ULL : ((1ULL << (last - first + 1)) - 1)) << first; }

static ErrorCode channels(Conn* c, uint64_t first, uint64_t last, int count)
{
    NEED_OPEN(c);
    return first > last || last >= (uint64_t)count || last - first >= 32 ? err::OutOfRange : err::None;
}

API ErrorCode jalvador_SetDOut3(Conn* c, uint32_t ch, BOOL32 state)
{
    LOCK;
    ErrorCode e = channels(c, ch, ch, figures::Outputs);
    if (!e) c->ctl->outputs = state ? c->ctl->outputs | (1ULL << ch) : c->ctl->outputs & ~(1ULL << ch);
    return e;
}

API ErrorCode jalvador_GetDOut3(Conn* c, uint32_t ch, BOOL32* v) { LOCK; ErrorCode e = channels(c, ch, ch, figures::Outputs); if (!e) *v = (c->ctl->outputs >> ch) & 1; return e; }
API ErrorCode jalvador_GetDIn3(Conn* c, uint32_t ch, BOOL32* v) { LOCK; ErrorCode e = channels(c, ch, ch, figures::Inputs); if (!e) *v = (inputs(c->ctl) >> ch) & 1; return e; }

API ErrorCode jalvador_SetDOut4(Conn* c, uint32_t first, uint32_t last, uint32_t states)
{
    LOCK;
    ErrorCode e = channels(c, first, last, figures::Outputs);
    if (!e) c->ctl->outputs = (c->ctl->outputs & ~bits(first, last)) | (((uint64_t)states << first) & bits(first, last));
    return e;
}

API ErrorCode jalvador_GetDOut4(Conn* c, uint32_t first, uint32_t last, uint32_t* v) { LOCK; ErrorCode e = channels(c, first, last, figures::Outputs); if (!e) *v = (uint32_t)((c->ctl->outputs & bits(first, last)) >> first); return e; }
API ErrorCode jalvador_GetDIn4(Conn* c, uint32_t first, uint32_t last, uint32_t* v) { LOCK; ErrorCode e = channels(c, first, last, figures::Inputs); if (!e) *v = (uint32_t)((inputs(c->ctl) & bits(first, last)) >> first); return e; }
API ErrorCode jalvador_SetDOut32(Conn* c, uint32_t states) { return jalvador_SetDOut4(c, 0, 31, states); }
API ErrorCode jalvador_GetDOut32(Conn* c, uint32_t* v) { return jalvador_GetDOut4(c, 0, 31, v); }
API ErrorCode jalvador_GetDIn32(Conn* c, uint32_t* v) { return jalvador_GetDIn4(c, 0, 31, v); }

API ErrorCode jalvador_SetInvertIN(Conn* c, uint32_t in, BOOL32 invert)
{
    LOCK;
    ErrorCode e = channels(c, in, in, figures::Inputs);
    if (!e) c->ctl->invert = invert ? c->ctl->invert | (1ULL << in) : c->ctl->invert & ~(1ULL << in);
    return e;
}

API ErrorCode jalvador_GetInvertIN(Conn* c, uint32_t in, BOOL32* v) { LOCK; ErrorCode e = channels(c, in, in, figures::Inputs); if (!e) *v = (c->ctl->invert >> in) & 1; return e; }

// An analog input reads the analog output of the same channel.
API ErrorCode jalvador_SetAOut(Conn* c, uint32_t ch, int32_t v) { LOCK; ErrorCode e = channels(c, ch, ch, figures::AnalogOut); if (!e) c->ctl->aout[ch] = v; return e; }
API ErrorCode jalvador_GetAOut(Conn* c, uint32_t ch, int32_t* v) { LOCK; ErrorCode e = channels(c, ch, ch, figures::AnalogOut); if (!e) *v = c->ctl->aout[ch]; return e; }
API ErrorCode jalvador_GetAIn(Conn* c, uint32_t ch, int32_t* v) { LOCK; ErrorCode e = channels(c, ch, ch, figures::AnalogIn); if (!e) *v = ch < (uint32_t)figures::AnalogOut ? c->ctl->aout[ch] : 0; return e; }

// ---------------------------------------------------------------- parameters

static std::set<std::string> names[Kinds], settable[Kinds];

static bool load_names()
{
#define SYS_GET(N, T) names[System].insert(#N);
#define SYS_SET(N, T) settable[System].insert(#N);
#define IDX_GET(K, N, T) names[K].insert(#N);
#define IDX_SET(K, N, T) settable[K].insert(#N);
#include "params.inc"
#undef SYS_GET
#undef SYS_SET
#undef IDX_GET
#undef IDX_SET
    // The wrappers name no port parameters; these are the stand-in's own, for a serial port.
    for (const char* n : {"BAUD", "DATA_BITS", "STOP_BITS", "PARITY"}) names[Port].insert(n), settable[Port].insert(n);
    return true;
}

static bool names_loaded = load_names();

bool known(Kind k, const std::string& name) { return names[k].count(name) > 0; }

static const int counts[Kinds] = {1, figures::Axes, figures::Processes, figures::Slots, figures::Ports};

Num& stored(Controller* ctl, Kind k, const std::string& name, int index)
{
    std::string key = name + "#" + std::to_string(index);
    auto it = ctl->params[k].find(key);
    if (it != ctl->params[k].end()) return it->second;
    Num start = 0;
    if (k == Axis && name == "UNITS") start = 1;
    if (k == Axis && name == "FS_LIMIT") start = figures::FarLimit;
    if (k == Axis && name == "RS_LIMIT") start = -figures::FarLimit;
    return ctl->params[k][key] = start;
}

// Values that the controller computes rather than stores.
static bool computed(Conn* c, Kind k, const std::string& n, int index, Num* v)
{
    Controller* ctl = c->ctl;
    if (k == System)
    {
        if (n == "VERSION") *v = figures::FirmwareVersion;
        else if (n == "VRSIZE") *v = figures::VrSize;
        else if (n == "TSIZE") *v = figures::TableSize;
        else if (n == "NIN") *v = figures::Inputs;
        else if (n == "NOP") *v = figures::Outputs;
        else if (n == "NIO") *v = figures::Inputs + figures::Outputs;
        else if (n == "N_ANA_IN") *v = figures::AnalogIn;
        else if (n == "N_ANA_OUT") *v = figures::AnalogOut;
        else if (n == "LAST_AXIS") *v = figures::Axes - 1;
        else if (n == "INPUTS0") *v = inputs(ctl) & 0xFFFF;
        else if (n == "INPUTS1") *v = (inputs(ctl) >> 16) & 0xFFFF;
        else if (n.compare(0, 3, "AIN") == 0 && n.size() == 4) *v = ctl->aout[n[3] - '0'];
        else if (n.compare(0, 4, "AOUT") == 0 && n.size() == 5) *v = ctl->aout[n[4] - '0'];
        else return false;
        return true;
    }
    if (k == Axis && n == "DAC_OUT")
    {
        auto added = ctl->addDac.find(index);
        double dac = stored(ctl, Axis, "DAC", index) + (added != ctl->addDac.end() && added->second >= 0 ? (double)stored(ctl, Axis, "DAC", added->second) : 0.0);
        *v = dac * ratio_of(ctl->stepRatio, index);
        return true;
    }
    if (k == Axis && n == "IDLE")
    {
        *v = stored(ctl, Axis, "MTYPE", index) == 0;
        return true;
    }
    if (k == Process && n == "PROC_STATUS")
    {
        *v = ctl->running[index].empty() ? 0 /* Stopped */ : 1 /* Ready: running a program */;
        return true;
    }
    return false;
}

static ErrorCode check(Conn* c, Kind k, const std::string& name, int index)
{
    NEED_OPEN(c);
    if (!known(k, name)) return err::NotRecognised;
    return index < 0 || index >= counts[k] ? err::OutOfRange : err::None;
}

ErrorCode get_param(Conn* c, Kind k, const std::string& name, int index, Num* value)
{
    ErrorCode e = check(c, k, name, index);
    if (e) return e;
    if (!computed(c, k, name, index, value)) *value = stored(c->ctl, k, name, index);
    return err::None;
}

ErrorCode set_param(Conn* c, Kind k, const std::string& name, int index, Num value)
{
    ErrorCode e = check(c, k, name, index);
    if (e) return e;
    if (!settable[k].count(name)) return err::NotRecognised;
    if (k == System && name.compare(0, 4, "AOUT") == 0 && name.size() == 5) c->ctl->aout[name[4] - '0'] = (int32_t)value;
    else stored(c->ctl, k, name, index) = value;
    return err::None;
}

template <class T> static ErrorCode get_typed(Conn* c, Kind k, const std::string& name, int index, T* v)
{
    LOCK;
    Num x;
    ErrorCode e = get_param(c, k, name, index, &x);
    if (!e) *v = x.as<T>();
    return e;
}

template <class T> static ErrorCode set_typed(Conn* c, Kind k, const std::string& name, int index, T v)
{
    LOCK;
    return set_param(c, k, name, index, (Num)v);
}

#define SYS_GET(N, T) API ErrorCode jalvador_GetSystemParameter_##N(Conn* c, T* v) { return get_typed(c, System, #N, 0, v); }
#define SYS_SET(N, T) API ErrorCode jalvador_SetSystemParameter_##N(Conn* c, T v) { return set_typed(c, System, #N, 0, v); }
#define IDX_GET(K, N, T) API ErrorCode jalvador_Get##K##Parameter_##N(Conn* c, int32_t i, T* v) { return get_typed(c, K, #N, i, v); }
#define IDX_SET(K, N, T) API ErrorCode jalvador_Set##K##Parameter_##N(Conn* c, int32_t i, T v) { return set_typed(c, K, #N, i, v); }
#include "params.inc"

// The calls by name share the typed accessors' store, in every value type.
#define BY_NAME(K, T, S)                                                                                                      \
    API ErrorCode jalvador_Get##K##Parameter##S##Value(Conn* c, const uint8_t* n, int32_t i, T* v) { return get_typed(c, K, text(n), i, v); } \
    API ErrorCode jalvador_Set##K##Parameter##S##Value(Conn* c, const uint8_t* n, int32_t i, T v) { return set_typed(c, K, text(n), i, v); }
#define ALL_TYPES(K) BY_NAME(K, double, Double) BY_NAME(K, int32_t, Int32) BY_NAME(K, uint32_t, UInt32) \
    BY_NAME(K, int64_t, Int64) BY_NAME(K, uint64_t, UInt64) BY_NAME(K, BOOL32, Bool)
ALL_TYPES(Axis)
ALL_TYPES(Process)
ALL_TYPES(Slot)
ALL_TYPES(Port)

#define SYS_BY_NAME(T, S)                                                                                                    \
    API ErrorCode jalvador_GetSystemParameter##S##Value(Conn* c, const uint8_t* n, T* v) { return get_typed(c, System, text(n), 0, v); } \
    API ErrorCode jalvador_SetSystemParameter##S##Value(Conn* c, const uint8_t* n, T v) { return set_typed(c, System, text(n), 0, v); }
SYS_BY_NAME(double, Double)
SYS_BY_NAME(int32_t, Int32)
SYS_BY_NAME(uint32_t, UInt32)
SYS_BY_NAME(int64_t, Int64)
SYS_BY_NAME(uint64_t, UInt64)
SYS_BY_NAME(BOOL32, Bool)

// A system parameter read as text gives the text it was given, or else its number.
static ErrorCode system_string(Conn* c, const std::string& name, std::string* s)
{
    Num x;
    ErrorCode e = get_param(c, System, name, 0, &x);
    if (e) return e;
    auto it = c->ctl->strings.find(name);
    if (it != c->ctl->strings.end()) *s = it->second;
    else *s = show(x);
    return err::None;
}

API ErrorCode jalvador_GetSystemParameterStringValue4a(Conn* c, const uint8_t* n, uint8_t* buff, uint32_t* size)
{
    LOCK;
    std::string s;
    ErrorCode e = system_string(c, text(n), &s);
    return e ? e : to_buffer(s, buff, size);
}

API ErrorCode jalvador_GetSystemParameterStringValue4b(Conn* c, const uint8_t* n, StrHandler handler, void* context)
{
    LOCK;
    std::string s;
    ErrorCode e = system_string(c, text(n), &s);
    if (!e) give(handler, context, s);
    return e;
}

API ErrorCode jalvador_SetSystemParameterStringValue(Conn* c, const uint8_t* n, const uint8_t* value)
{
    LOCK;
    std::string name = text(n), s = text(value);
    const char* end;
    Num x;
    ErrorCode e = set_param(c, System, name, 0, parse(s.c_str(), &x, &end) && *end == 0 ? x : Num());
    if (!e) c->ctl->strings[name] = s;
    return e;
}
