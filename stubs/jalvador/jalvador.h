// Stand-in for the native connection module and the motion controller behind it: not the maker's code.
// It is written from the wrappers' calls in 001_JalvadorUnifiedApi/src and holds the controller in memory:
// one controller per host name, living as long as the process, shared by every connection to that name.
#pragma once
#include <cstdint>
#include <map>
#include <mutex>
#include <set>
#include <string>
#include <vector>

#define API extern "C" __attribute__((visibility("default")))

typedef uint64_t ErrorCode;
typedef int32_t BOOL32; // a C# bool crosses as a 32-bit int

namespace err
{
    const uint64_t Api = 1ULL << 32, Sys = 1ULL << 33, Ctl = 1ULL << 34, Fatal = 1ULL << 39;
    const ErrorCode None = 0;
    const ErrorCode ConnectionContext = Api | Fatal | 4;
    const ErrorCode BadArgument = Api | 12;
    const ErrorCode BufferTooSmall = Api | 14;
    const ErrorCode Disconnected = Api | 21;
    const ErrorCode InvalidParamBlock = Api | 22;
    const ErrorCode OutOfRange = Api | 23;
    const ErrorCode Project = Api | 25;
    const ErrorCode NotRecognised = Ctl | 1;          // COMMAND NOT RECOGNISED
    const ErrorCode ParameterOutOfRange = Ctl | 19;   // VALUE OUT OF RANGE
    const ErrorCode NoProcessAvailable = Ctl | 20;
    const ErrorCode ProgramNotFound = Ctl | 27;
    const ErrorCode ProgramNotRunning = Ctl | 76;
    const ErrorCode SlaveError = Ctl | 87;
    const ErrorCode FailedOpenConnection = Ctl | 167;
    const ErrorCode FileNotFound = Ctl | 129;        // FILE ERROR - FILE NOT FOUND
}

// The stand-in's own figures; they show through the matching system parameters.
namespace figures
{
    const uint16_t ApiVersion[4] = {1, 0, 0, 0};
    const double FirmwareVersion = 2.0;
    const int VrSize = 1024;      // VRSIZE
    const int TableSize = 64000;  // TSIZE
    const int Inputs = 32;        // NIN
    const int Outputs = 32;       // NOP
    const int AnalogIn = 8;       // N_ANA_IN
    const int AnalogOut = 8;      // N_ANA_OUT
    const int Axes = 16;          // LAST_AXIS + 1
    const int Processes = 8;
    const int Slots = 2;
    const int Ports = 4;
    const int DrivesPerSlot = 4;  // EtherCAT drives on each slot, one per axis from the slot's first axis
    const double FarLimit = 1e30; // FS_LIMIT and RS_LIMIT before they are set
}

enum Kind { System, Axis, Process, Slot, Port, Kinds };

// A parameter's value: a real number, or a whole one kept exactly in 64 bits.
struct Num
{
    enum { Real, Signed, Unsigned } kind = Real;
    double d = 0;
    int64_t i = 0;
    Num() {}
    Num(double v) : d(v) {}
    Num(int32_t v) : kind(Signed), i(v) {}
    Num(uint32_t v) : kind(Signed), i(v) {}
    Num(int64_t v) : kind(Signed), i(v) {}
    Num(uint64_t v) : kind(Unsigned), i((int64_t)v) {}
    operator double() const { return kind == Real ? d : kind == Signed ? (double)i : (double)(uint64_t)i; }
    template <class T> T as() const
    {
        if (kind != Real) return (T)i;
        if (d >= 18446744073709551615.0) return (T)UINT64_MAX;
        return d < 0 ? (T)(int64_t)(d <= -9223372036854775808.0 ? INT64_MIN : (int64_t)d) : (T)(uint64_t)d;
    }
};
template <> inline double Num::as<double>() const { return *this; }

enum EventKind { EventError = 0, EventWarning = 1, EventMessage = 2 };

typedef void (*ConnHandler)(void* context, int32_t eventType, int64_t integerData, const uint8_t* str, int32_t strLen);
typedef void (*StrHandler)(void* context, const uint8_t* str, int32_t strLen);
typedef void (*IntArrHandler)(void* context, int32_t* arr, int32_t arrLen);
typedef void (*DblArrHandler)(void* context, double* arr, int32_t arrLen);

struct VersionInfo { uint16_t major, minor, patch, build; };

struct DataStreamPacket { uint32_t total_length, packet_number, packet_count, data_length; };
typedef void (*StreamHandler)(void* context, DataStreamPacket* packet, const uint8_t* buff);

struct StoredFile
{
    int32_t type;
    std::vector<uint8_t> data;
    bool compiled = false; // a program's compiled code
};

struct Slave
{
    int axis;
    std::map<uint32_t, Num> objects; // CANopen object dictionary: index << 8 | subindex
    std::map<uint32_t, uint8_t> esc;         // ESC registers by offset
    uint32_t mask = 0, pattern = 0;
};

struct EthercatSlot
{
    int32_t state = 0; // EthercatState.Initial
    std::vector<Slave> slaves;
    uint32_t emergencyControl = 0;
    std::map<uint32_t, uint32_t> dcMaster;
};

struct PSwitchDef
{
    int axis;
    uint32_t output;
    bool state;
    double set, reset;   // the window of positions where the output takes its state
    int tableStart, tableEnd; // or the TABLE positions that set it as the axis passes them
};

struct Controller
{
    std::vector<double> vr = std::vector<double>(figures::VrSize);
    std::vector<double> table = std::vector<double>(figures::TableSize);
    uint64_t outputs = 0, invert = 0;
    std::vector<int32_t> aout = std::vector<int32_t>(figures::AnalogOut);
    std::map<std::string, Num> params[Kinds]; // "NAME#index"
    std::map<std::string, std::string> strings;       // system parameters given as text
    std::map<std::string, StoredFile> files;
    std::vector<std::string> running = std::vector<std::string>(figures::Processes); // program on each process
    std::string selected;
    EthercatSlot slots[figures::Slots];
    std::map<uint32_t, std::pair<uint32_t, std::vector<int32_t>>> frameGroups;
    std::map<std::string, std::pair<std::string, int32_t>> keyRegistry; // authority -> key, security code
    std::map<int32_t, std::string> projectKeys;                          // security code type -> key
    int32_t sync0Offset = 0;
    std::map<int, PSwitchDef> pswitches;
    std::map<int, int> addDac;                                           // axis -> axis whose DAC it adds
    std::map<int, double> encoderRatio, stepRatio;                       // axis -> ratio, 1 when not set
    struct Scope
    {
        bool on = false;
        uint32_t period = 1, tableStart = 0, tableEnd = 0, fifoSize = 0, sampleCount = 0;
        std::string fifo;
        std::vector<std::string> params;
    } scope;
};

struct Block
{
    int kind;                                 // what the block lists: VRs, TABLE entries, parameters, variables, I/O
    std::vector<uint32_t> indices;            // VRs or TABLE entries
    std::vector<std::string> names;           // axis or system parameters, or program variables
    std::string program;                      // the program of the variables
    std::vector<std::pair<uint32_t, uint32_t>> ranges; // I/O ranges: first channel and count
    std::map<std::string, std::string> last;  // what each item was at the last fetch
    std::vector<std::string> fetched;         // program variable texts handed out by the last fetch
};

struct Conn
{
    ConnHandler handler;
    void* context;
    std::string host;
    uint16_t port = 0;
    uint32_t commandTimeout = 0, connectTimeout = 0;
    bool open = false;
    std::vector<int32_t> base = {0};
    Controller* ctl = nullptr;
    std::map<int, Block> blocks;
    int nextBlock = 1;
};

extern std::recursive_mutex G;
#define LOCK std::lock_guard<std::recursive_mutex> lock(G)
#define NEED_OPEN(c) do { if (!(c)) return err::ConnectionContext; if (!(c)->open) return err::Disconnected; } while (0)

std::string text(const uint8_t* s);
std::string show(const Num& v);
bool parse(const char* s, Num* v, const char** end);
void emit(Conn* c, int32_t kind, int64_t data, const std::string& message);
void give(StrHandler handler, void* context, const std::string& s);

// Parameters: known names, the shared store, and the values that the controller computes.
ErrorCode get_param(Conn* c, Kind k, const std::string& name, int index, Num* value);
ErrorCode set_param(Conn* c, Kind k, const std::string& name, int index, Num value);
Num& stored(Controller* ctl, Kind k, const std::string& name, int index);
bool known(Kind k, const std::string& name);
ErrorCode read_named(Conn* c, const std::string& what, Num* v);
ErrorCode to_buffer(const std::string& s, uint8_t* buff, uint32_t* size);
void stream(StreamHandler handler, void* context, const std::string& s);

// Motion: the axis a call names, or the base axis when it names none.
int axis_of(Conn* c, int axis);
bool axis_ok(int axis);
void move_to(Conn* c, int axis, double target, uint32_t motionType);
void stop_axis(Conn* c, int axis);
inline double ratio_of(const std::map<int, double>& ratios, int axis)
{
    auto it = ratios.find(axis);
    return it == ratios.end() ? 1.0 : it->second;
}
