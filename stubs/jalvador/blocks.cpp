// Stand-in for the native connection module: not the maker's code.
// Parameter blocks (values fetched together, all or those changed since the block's last fetch) and the scope.
#include "jalvador.h"
#include <cstring>

namespace err
{
    const ErrorCode CapacityExceeded = Api | 24;
    const ErrorCode CommandOutOfContext = Ctl | 37;
    const ErrorCode VariableNotFound = Ctl | 64;
    const ErrorCode TooManyItems = Ctl | 110;
}

struct Range { uint32_t start, count; };

enum BlockKind { VrBlock, TableBlock, AxisBlock, SystemBlock, ProgVarBlock, IOBlock };
const size_t MaxItems = 64; // one bit of a changed mask for each

// ---------------------------------------------------------------- program variables
// A program's variables are the assignments of a number or a quoted text in its stored source.

static std::string trim(const std::string& s)
{
    size_t a = s.find_first_not_of(" \t"), b = s.find_last_not_of(" \t");
    return a == std::string::npos ? "" : s.substr(a, b - a + 1);
}

static ErrorCode program_variable(Conn* c, const std::string& program, const std::string& name, std::string* value)
{
    auto file = c->ctl->files.find(program);
    if (file == c->ctl->files.end()) return err::ProgramNotFound;
    std::string source(file->second.data.begin(), file->second.data.end()), line;
    bool found = false;
    for (size_t i = 0; i <= source.size(); i++)
    {
        if (i < source.size() && source[i] != '\n') { line.push_back(source[i]); continue; }
        size_t eq = line.find('=');
        if (eq != std::string::npos && trim(line.substr(0, eq)) == name)
        {
            std::string v = trim(line.substr(eq + 1));
            *value = v.size() >= 2 && v.front() == '"' && v.back() == '"' ? v.substr(1, v.size() - 2) : v;
            found = true;
        }
        line.clear();
    }
    return found ? err::None : err::VariableNotFound;
}

// ---------------------------------------------------------------- defining blocks

static ErrorCode check_items(Conn* c, const Block& b)
{
    size_t items = b.indices.size() + b.names.size() + b.ranges.size();
    if (items == 0) return err::BadArgument;
    if (items > MaxItems) return err::TooManyItems;
    for (uint32_t i : b.indices)
        if (i >= (uint32_t)(b.kind == VrBlock ? figures::VrSize : figures::TableSize)) return err::OutOfRange;
    for (auto& n : b.names)
    {
        if (b.kind == AxisBlock && !known(Axis, n)) return err::NotRecognised;
        if (b.kind == SystemBlock && !known(System, n)) return err::NotRecognised;
        std::string v;
        ErrorCode e = b.kind == ProgVarBlock ? program_variable(c, b.program, n, &v) : err::None;
        if (e) return e;
    }
    for (auto& r : b.ranges)
        if (r.second == 0 || r.second > 64 || (uint64_t)r.first + r.second > (uint64_t)figures::Inputs) return err::OutOfRange;
    return err::None;
}

// Defines a block (blk < 0, its number going to *number) or appends the items to block blk.
static ErrorCode define(Conn* c, Block items, int blk, int32_t* number)
{
    NEED_OPEN(c);
    Block b = items;
    if (blk >= 0)
    {
        auto it = c->blocks.find(blk);
        if (it == c->blocks.end() || it->second.kind != items.kind || it->second.program != items.program) return err::InvalidParamBlock;
        b = it->second;
        b.indices.insert(b.indices.end(), items.indices.begin(), items.indices.end());
        b.names.insert(b.names.end(), items.names.begin(), items.names.end());
        b.ranges.insert(b.ranges.end(), items.ranges.begin(), items.ranges.end());
    }
    ErrorCode e = check_items(c, b);
    if (e) return e;
    if (blk < 0) blk = *number = c->nextBlock++;
    c->blocks[blk] = b;
    return err::None;
}

static Block of(int kind) { Block b; b.kind = kind; return b; }

static Block numbered(int kind, const uint32_t* indices, uint32_t count)
{
    Block b = of(kind);
    b.indices.assign(indices, indices + count);
    return b;
}

static Block named(int kind, uint8_t** names, uint32_t count, const std::string& program = "")
{
    Block b = of(kind);
    for (uint32_t i = 0; i < count; i++) b.names.push_back(text(names[i]));
    b.program = program;
    return b;
}

static Block ranged(const Range* ranges, uint32_t count)
{
    Block b = of(IOBlock);
    for (uint32_t i = 0; i < count; i++) b.ranges.push_back({ranges[i].start, ranges[i].count});
    return b;
}

API ErrorCode jalvador_ParamBlockDefineVr(Conn* c, uint32_t* i, uint32_t n, int32_t* blk) { LOCK; return define(c, numbered(VrBlock, i, n), -1, blk); }
API ErrorCode jalvador_ParamBlockAppendVr(Conn* c, uint32_t* i, uint32_t n, int32_t blk) { LOCK; return define(c, numbered(VrBlock, i, n), blk, nullptr); }
API ErrorCode jalvador_ParamBlockDefineTable(Conn* c, uint32_t* i, uint32_t n, int32_t* blk) { LOCK; return define(c, numbered(TableBlock, i, n), -1, blk); }
API ErrorCode jalvador_ParamBlockAppendTable(Conn* c, uint32_t* i, uint32_t n, int32_t blk) { LOCK; return define(c, numbered(TableBlock, i, n), blk, nullptr); }
API ErrorCode jalvador_ParamBlockDefineAxis(Conn* c, uint8_t** p, uint32_t n, int32_t* blk) { LOCK; return define(c, named(AxisBlock, p, n), -1, blk); }
API ErrorCode jalvador_ParamBlockAppendAxis(Conn* c, uint8_t** p, uint32_t n, int32_t blk) { LOCK; return define(c, named(AxisBlock, p, n), blk, nullptr); }
API ErrorCode jalvador_ParamBlockDefineSystem(Conn* c, uint8_t** p, uint32_t n, int32_t* blk) { LOCK; return define(c, named(SystemBlock, p, n), -1, blk); }
API ErrorCode jalvador_ParamBlockAppendSystem(Conn* c, uint8_t** p, uint32_t n, int32_t blk) { LOCK; return define(c, named(SystemBlock, p, n), blk, nullptr); }
API ErrorCode jalvador_ParamBlockDefineIO(Conn* c, Range* r, uint32_t n, int32_t* blk) { LOCK; return define(c, ranged(r, n), -1, blk); }
API ErrorCode jalvador_ParamBlockAppendIO(Conn* c, Range* r, uint32_t n, int32_t blk) { LOCK; return define(c, ranged(r, n), blk, nullptr); }

API ErrorCode jalvador_ParamBlockDefineProgVar(Conn* c, const uint8_t* program, int32_t process, uint8_t** v, uint32_t n, int32_t* blk)
{
    LOCK;
    return define(c, named(ProgVarBlock, v, n, text(program)), -1, blk);
}

API ErrorCode jalvador_ParamBlockAppendProgVar(Conn* c, const uint8_t* program, int32_t process, uint8_t** v, uint32_t n, int32_t blk)
{
    LOCK;
    return define(c, named(ProgVarBlock, v, n, text(program)), blk, nullptr);
}

API ErrorCode jalvador_ParamBlockDelete(Conn* c, int32_t blk)
{
    LOCK;
    NEED_OPEN(c);
    return c->blocks.erase(blk) ? err::None : err::InvalidParamBlock;
}

API ErrorCode jalvador_ParamBlockDeleteAll(Conn* c)
{
    LOCK;
    NEED_OPEN(c);
    c->blocks.clear();
    return err::None;
}

// ---------------------------------------------------------------- fetching

static ErrorCode block_of(Conn* c, int blk, int kind, Block** b)
{
    NEED_OPEN(c);
    auto it = c->blocks.find(blk);
    if (it == c->blocks.end() || it->second.kind != kind) return err::InvalidParamBlock;
    *b = &it->second;
    return err::None;
}

// Notes an item's value; true when it differs from the block's last fetch, or it was never fetched.
static bool changed(Block* b, const std::string& item, const std::string& value)
{
    auto it = b->last.find(item);
    bool differs = it == b->last.end() || it->second != value;
    b->last[item] = value;
    return differs;
}

// Fetches a block of numbers: all of them, or (with a mask) those changed, setting a bit for each.
static ErrorCode fetch_numbers(Conn* c, Block* b, int axis, double* values, uint32_t count, uint64_t* mask)
{
    size_t n = b->indices.size() + b->names.size();
    if (count < n) return err::BufferTooSmall;
    if (mask) *mask = 0;
    for (size_t i = 0; i < n; i++)
    {
        Num v;
        std::string item;
        if (b->kind == VrBlock) v = c->ctl->vr[b->indices[i]], item = "VR" + std::to_string(b->indices[i]);
        else if (b->kind == TableBlock) v = c->ctl->table[b->indices[i]], item = "TABLE" + std::to_string(b->indices[i]);
        else
        {
            Kind k = b->kind == AxisBlock ? Axis : System;
            ErrorCode e = get_param(c, k, b->names[i], k == Axis ? axis : 0, &v);
            if (e) return e;
            item = b->names[i] + "#" + std::to_string(axis);
        }
        bool differs = changed(b, item, show(v));
        if (!mask || differs) values[i] = v;
        if (mask && differs) *mask |= 1ULL << i;
    }
    return err::None;
}

#define NUMBERS(Name, Kind)                                                                                                             \
    API ErrorCode jalvador_ParamBlockFetchAll##Name(Conn* c, int32_t blk, double* values, uint32_t count)                             \
    {                                                                                                                                 \
        LOCK;                                                                                                                         \
        Block* b;                                                                                                                     \
        ErrorCode e = block_of(c, blk, Kind, &b);                                                                                     \
        return e ? e : fetch_numbers(c, b, 0, values, count, nullptr);                                                                \
    }                                                                                                                                 \
    API ErrorCode jalvador_ParamBlockFetchChanged##Name(Conn* c, int32_t blk, double* values, uint32_t count, uint64_t* mask)         \
    {                                                                                                                                 \
        LOCK;                                                                                                                         \
        Block* b;                                                                                                                     \
        ErrorCode e = block_of(c, blk, Kind, &b);                                                                                     \
        return e ? e : fetch_numbers(c, b, 0, values, count, mask);                                                                   \
    }
NUMBERS(Vr, VrBlock)
NUMBERS(Table, TableBlock)
NUMBERS(System, SystemBlock)

// An axis block gives its parameters for each axis asked, one run of them after another.
static ErrorCode fetch_axes(Conn* c, int blk, const std::vector<int>& axes, double* values, uint32_t count, uint64_t* masks)
{
    Block* b;
    ErrorCode e = block_of(c, blk, AxisBlock, &b);
    if (e) return e;
    size_t n = b->names.size();
    if (count < n * axes.size()) return err::BufferTooSmall;
    for (size_t i = 0; i < axes.size() && !e; i++)
        e = axis_ok(axes[i]) ? fetch_numbers(c, b, axes[i], values + i * n, (uint32_t)n, masks ? masks + i : nullptr) : err::OutOfRange;
    return e;
}

static std::vector<int> range_of(Range r)
{
    std::vector<int> axes;
    for (uint32_t i = 0; i < r.count; i++) axes.push_back((int)(r.start + i));
    return axes;
}

API ErrorCode jalvador_ParamBlockFetchAllAxisParam5a(Conn* c, int32_t blk, int32_t axis, double* v, uint32_t n) { LOCK; return fetch_axes(c, blk, {axis}, v, n, nullptr); }
API ErrorCode jalvador_ParamBlockFetchAllAxisParam5b(Conn* c, int32_t blk, Range axes, double* v, uint32_t n) { LOCK; return fetch_axes(c, blk, range_of(axes), v, n, nullptr); }
API ErrorCode jalvador_ParamBlockFetchAllAxisParam6(Conn* c, int32_t blk, int32_t* axes, uint32_t na, double* v, uint32_t n) { LOCK; return fetch_axes(c, blk, std::vector<int>(axes, axes + na), v, n, nullptr); }
API ErrorCode jalvador_ParamBlockFetchChangedAxisParam6a(Conn* c, int32_t blk, int32_t axis, double* v, uint32_t n, uint64_t* mask) { LOCK; return fetch_axes(c, blk, {axis}, v, n, mask); }
API ErrorCode jalvador_ParamBlockFetchChangedAxisParam6b(Conn* c, int32_t blk, Range axes, double* v, uint32_t n, uint64_t* masks) { LOCK; return fetch_axes(c, blk, range_of(axes), v, n, masks); }
API ErrorCode jalvador_ParamBlockFetchChangedAxisParam7(Conn* c, int32_t blk, int32_t* axes, uint32_t na, double* v, uint32_t n, uint64_t* masks) { LOCK; return fetch_axes(c, blk, std::vector<int>(axes, axes + na), v, n, masks); }

// An I/O block gives one word for each range: the bits of its inputs, or of its outputs.
static ErrorCode fetch_io(Conn* c, int blk, BOOL32 outputs, uint64_t* values, uint32_t count, uint64_t* mask)
{
    Block* b;
    ErrorCode e = block_of(c, blk, IOBlock, &b);
    if (e) return e;
    if (count < b->ranges.size()) return err::BufferTooSmall;
    uint64_t bits = outputs ? c->ctl->outputs : c->ctl->outputs ^ c->ctl->invert;
    if (mask) *mask = 0;
    for (size_t i = 0; i < b->ranges.size(); i++)
    {
        uint32_t first = b->ranges[i].first, n = b->ranges[i].second;
        uint64_t v = (bits >> first) & (n >= 64 ? ~0ULL : (1ULL << n) - 1);
        bool differs = changed(b, (outputs ? "OUT" : "IN") + std::to_string(i), std::to_string(v));
        if (!mask || differs) values[i] = v;
        if (mask && differs) *mask |= 1ULL << i;
    }
    return err::None;
}

API ErrorCode jalvador_ParamBlockFetchAllIO(Conn* c, int32_t blk, BOOL32 outputs, uint64_t* v, uint32_t n) { LOCK; return fetch_io(c, blk, outputs, v, n, nullptr); }
API ErrorCode jalvador_ParamBlockFetchChangedIO(Conn* c, int32_t blk, BOOL32 outputs, uint64_t* v, uint32_t n, uint64_t* mask) { LOCK; return fetch_io(c, blk, outputs, v, n, mask); }

// Program variables come back as texts that the block keeps until its next fetch; an unchanged one as none.
static ErrorCode fetch_texts(Conn* c, int blk, uint8_t** values, uint32_t count, uint64_t* mask)
{
    Block* b;
    ErrorCode e = block_of(c, blk, ProgVarBlock, &b);
    if (e) return e;
    if (count < b->names.size()) return err::BufferTooSmall;
    b->fetched.assign(b->names.size(), "");
    if (mask) *mask = 0;
    for (size_t i = 0; i < b->names.size(); i++)
    {
        if ((e = program_variable(c, b->program, b->names[i], &b->fetched[i]))) return e;
        bool differs = changed(b, b->names[i], b->fetched[i]);
        values[i] = !mask || differs ? (uint8_t*)b->fetched[i].c_str() : nullptr;
        if (mask && differs) *mask |= 1ULL << i;
    }
    return err::None;
}

API ErrorCode jalvador_ParamBlockFetchAllProgVar(Conn* c, int32_t blk, uint8_t** v, uint32_t n) { LOCK; return fetch_texts(c, blk, v, n, nullptr); }
API ErrorCode jalvador_ParamBlockFetchChangedProgVar(Conn* c, int32_t blk, uint8_t** v, uint32_t n, uint64_t* mask) { LOCK; return fetch_texts(c, blk, v, n, mask); }

static ErrorCode variable(Conn* c, int blk, uint32_t index, std::string* value)
{
    Block* b;
    ErrorCode e = block_of(c, blk, ProgVarBlock, &b);
    if (e) return e;
    if (index >= b->names.size()) return err::OutOfRange;
    return program_variable(c, b->program, b->names[index], value);
}

template <class T> static ErrorCode variable_as(Conn* c, int blk, uint32_t index, T* out)
{
    LOCK;
    std::string s;
    Num v;
    const char* end;
    ErrorCode e = variable(c, blk, index, &s);
    if (e) return e;
    if (!parse(s.c_str(), &v, &end) || *end) return err::ParameterOutOfRange;
    *out = v.as<T>();
    return err::None;
}

API ErrorCode jalvador_ParamBlockGetProgDoubleValue(Conn* c, int32_t blk, uint32_t i, double* v) { return variable_as(c, blk, i, v); }
API ErrorCode jalvador_ParamBlockGetProgInt32Value(Conn* c, int32_t blk, uint32_t i, int32_t* v) { return variable_as(c, blk, i, v); }
API ErrorCode jalvador_ParamBlockGetProgUInt32Value(Conn* c, int32_t blk, uint32_t i, uint32_t* v) { return variable_as(c, blk, i, v); }
API ErrorCode jalvador_ParamBlockGetProgInt64Value(Conn* c, int32_t blk, uint32_t i, int64_t* v) { return variable_as(c, blk, i, v); }
API ErrorCode jalvador_ParamBlockGetProgUInt64Value(Conn* c, int32_t blk, uint32_t i, uint64_t* v) { return variable_as(c, blk, i, v); }

API ErrorCode jalvador_ParamBlockGetProgBoolValue(Conn* c, int32_t blk, uint32_t i, BOOL32* v)
{
    double d;
    ErrorCode e = variable_as(c, blk, i, &d);
    if (!e) *v = d != 0;
    return e;
}

API ErrorCode jalvador_ParamBlockGetProgStrValue5a(Conn* c, int32_t blk, uint32_t i, uint8_t* buff, uint32_t* size)
{
    LOCK;
    std::string s;
    ErrorCode e = variable(c, blk, i, &s);
    return e ? e : to_buffer(s, buff, size);
}

API ErrorCode jalvador_ParamBlockGetProgStrValue5b(Conn* c, int32_t blk, uint32_t i, StrHandler handler, void* context)
{
    LOCK;
    std::string s;
    ErrorCode e = variable(c, blk, i, &s);
    if (!e) give(handler, context, s);
    return e;
}

// ---------------------------------------------------------------- scope
// Each Trigger takes one sample of the scope's parameters: into the TABLE, each parameter in its own
// part of the range, or onto the end of the FIFO file. SCOPE_POS counts the samples taken.

static ErrorCode scope_on(Conn* c, Controller::Scope s)
{
    NEED_OPEN(c);
    for (auto& p : s.params)
    {
        Num v;
        ErrorCode e = read_named(c, p, &v);
        if (e) return e;
    }
    if (s.fifo.empty() && !s.params.empty() && (s.tableEnd < s.tableStart || s.tableEnd >= (uint32_t)figures::TableSize || s.tableEnd - s.tableStart + 1 < s.params.size()))
        return err::OutOfRange;
    c->ctl->scope = s;
    c->ctl->scope.on = true;
    stored(c->ctl, System, "SCOPE_POS", 0) = 0;
    if (!s.fifo.empty()) c->ctl->files[s.fifo] = StoredFile{5 /* FifoFile */, {}};
    return err::None;
}

static std::vector<std::string> names_of(uint8_t** p, uint32_t n)
{
    std::vector<std::string> names;
    for (uint32_t i = 0; i < n; i++) names.push_back(text(p[i]));
    return names;
}

// ScopeOn with no table or FIFO keeps the ones it had.
API ErrorCode jalvador_ScopeOn1(Conn* c)
{
    LOCK;
    NEED_OPEN(c);
    return scope_on(c, c->ctl->scope);
}

API ErrorCode jalvador_ScopeOn2(Conn* c, uint32_t period)
{
    LOCK;
    NEED_OPEN(c);
    Controller::Scope s = c->ctl->scope;
    s.period = period;
    return scope_on(c, s);
}

API ErrorCode jalvador_ScopeOn6(Conn* c, uint32_t period, uint32_t tableStart, uint32_t tableEnd, uint8_t** params, uint32_t count)
{
    LOCK;
    Controller::Scope s;
    s.period = period, s.tableStart = tableStart, s.tableEnd = tableEnd, s.params = names_of(params, count);
    return scope_on(c, s);
}

API ErrorCode jalvador_ScopeOn7(Conn* c, uint32_t period, const uint8_t* fifo, uint32_t fifoSize, uint32_t sampleCount, uint8_t** params, uint32_t count)
{
    LOCK;
    NEED_OPEN(c);
    Controller::Scope s;
    s.period = period, s.fifo = text(fifo), s.fifoSize = fifoSize, s.sampleCount = sampleCount, s.params = names_of(params, count);
    return s.fifo.empty() ? err::BadArgument : scope_on(c, s);
}

API ErrorCode jalvador_ScopeOff(Conn* c)
{
    LOCK;
    NEED_OPEN(c);
    c->ctl->scope.on = false;
    return err::None;
}

API ErrorCode jalvador_Trigger(Conn* c, BOOL32 rearm)
{
    LOCK;
    NEED_OPEN(c);
    Controller::Scope& s = c->ctl->scope;
    if (!s.on) return err::CommandOutOfContext;
    Num& pos = stored(c->ctl, System, "SCOPE_POS", 0);
    if (rearm) pos = 0;
    uint32_t sample = pos.as<uint32_t>();
    size_t n = s.params.size();
    if (n == 0) return err::None;
    uint32_t perParam = s.fifo.empty() ? (s.tableEnd - s.tableStart + 1) / (uint32_t)n : s.sampleCount;
    if (sample >= perParam || (!s.fifo.empty() && (sample + 1) * n * sizeof(double) > s.fifoSize)) return err::CapacityExceeded;
    stored(c->ctl, System, "SCOPE_TRIGGER_POS", 0) = sample;
    for (size_t k = 0; k < n; k++)
    {
        Num v;
        ErrorCode e = read_named(c, s.params[k], &v);
        if (e) return e;
        double d = v;
        if (s.fifo.empty()) c->ctl->table[s.tableStart + k * perParam + sample] = d;
        else
        {
            std::vector<uint8_t>& data = c->ctl->files[s.fifo].data;
            data.insert(data.end(), (uint8_t*)&d, (uint8_t*)&d + sizeof d);
        }
    }
    pos = sample + 1;
    return err::None;
}
