// Stand-in for the native connection module: not the maker's code.
// Motion: every move ends at once, at its end point or at the soft limit it would pass.
#include "jalvador.h"

enum MotionType : uint32_t { IDLE = 0, MOVE = 1, MOVEABS = 2, MOVEMODIFY = 5, MOVESP = 6, MOVEABSSP = 7, FORWARD = 10, REVERSE = 11, DATUM = 12 };

const uint64_t ForwardSoftwareLimit = 0x200, ReverseSoftwareLimit = 0x400;

bool axis_ok(int axis) { return axis >= 0 && axis < figures::Axes; }

int axis_of(Conn* c, int axis) { return axis >= 0 ? axis : c->base[0]; }

static Num& axis_param(Conn* c, int axis, const char* name) { return stored(c->ctl, Axis, name, axis); }

void move_to(Conn* c, int axis, double target, uint32_t motionType)
{
    double fs = axis_param(c, axis, "FS_LIMIT"), rs = axis_param(c, axis, "RS_LIMIT");
    uint64_t status = axis_param(c, axis, "AXISSTATUS").as<uint64_t>() & ~(ForwardSoftwareLimit | ReverseSoftwareLimit);
    if (target > fs) { target = fs; status |= ForwardSoftwareLimit; }
    else if (target < rs) { target = rs; status |= ReverseSoftwareLimit; }
    axis_param(c, axis, "AXISSTATUS") = status;
    axis_param(c, axis, "DPOS") = axis_param(c, axis, "MPOS") = target;
    axis_param(c, axis, "ENDMOVE") = target;
    axis_param(c, axis, "NTYPE") = motionType;
    axis_param(c, axis, "MTYPE") = IDLE;
}

// Runs a single-axis move on the axis given, or on the base axis.
static ErrorCode single(Conn* c, int axis, double distance, bool absolute, uint32_t motionType)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    move_to(c, axis, absolute ? distance : axis_param(c, axis, "DPOS") + distance, motionType);
    return err::None;
}

API ErrorCode jalvador_MoveRel(Conn* c, double distance, int32_t axis) { return single(c, axis, distance, false, MOVE); }
API ErrorCode jalvador_MoveAbs(Conn* c, double position, int32_t axis) { return single(c, axis, position, true, MOVEABS); }
API ErrorCode jalvador_MoveRelSp(Conn* c, double distance, int32_t axis) { return single(c, axis, distance, false, MOVESP); }
API ErrorCode jalvador_MoveAbsSp(Conn* c, double position, int32_t axis) { return single(c, axis, position, true, MOVEABSSP); }
API ErrorCode jalvador_MoveModify(Conn* c, double position, int32_t axis) { return single(c, axis, position, true, MOVEMODIFY); }

API ErrorCode jalvador_SetAxisBase(Conn* c, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    if (!axis_ok(axis)) return err::OutOfRange;
    c->base.clear();
    for (int a = axis; a < figures::Axes; a++) c->base.push_back(a);
    return err::None;
}

API ErrorCode jalvador_DefPos(Conn* c, double position, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    axis_param(c, axis, "DPOS") = axis_param(c, axis, "MPOS") = position;
    axis_param(c, axis, "AXISSTATUS") = axis_param(c, axis, "AXISSTATUS").as<uint64_t>() & ~(ForwardSoftwareLimit | ReverseSoftwareLimit);
    return err::None;
}

API ErrorCode jalvador_Datum(Conn* c, int32_t sequence, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    move_to(c, axis, 0, DATUM);
    return err::None;
}

// Forward and Reverse run until Cancel or RapidStop.
static ErrorCode run(Conn* c, int axis, uint32_t motionType)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    axis_param(c, axis, "MTYPE") = motionType;
    return err::None;
}

API ErrorCode jalvador_Forward(Conn* c, int32_t axis) { return run(c, axis, FORWARD); }
API ErrorCode jalvador_Reverse(Conn* c, int32_t axis) { return run(c, axis, REVERSE); }

void stop_axis(Conn* c, int axis)
{
    axis_param(c, axis, "MTYPE") = IDLE;
}

API ErrorCode jalvador_Cancel(Conn* c, int32_t mode, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    stop_axis(c, axis);
    return err::None;
}

API ErrorCode jalvador_RapidStop(Conn* c, int32_t mode)
{
    LOCK;
    NEED_OPEN(c);
    for (int a = 0; a < figures::Axes; a++) stop_axis(c, a);
    return err::None;
}
