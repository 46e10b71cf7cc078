/* Replacement for the native sources and sinks of signals and sensor results: a sink records what it
 * is handed; a source hands what it emits to its handler and to the sink it is connected to. Only a
 * component that this project lacks would make them, so tests make them, make sources emit and read
 * sinks back through the stub_ functions. */
#include "native.h"

#include <string.h>

typedef struct { Object base; int count; } SignalSink;
typedef struct { Object base; int count; AccelerometerResult last; } ResultSink;
typedef struct { Object base; OptionalOfFunctorOfVoid handler; SignalSink *sink; } SignalSource;
typedef struct { Object base; OptionalOfFunctorOfVoidFromAccelerometerResult handler; ResultSink *sink; } AccelerometerResultSource;

EXPORT void easyar_SignalSink_handle(SignalSink *self) { self->count += 1; }

EXPORT void easyar_AccelerometerResultSink_handle(ResultSink *self, AccelerometerResult value)
{
    self->count += 1;
    self->last = value;
}

EXPORT void easyar_GyroscopeResultSink_handle(ResultSink *self, GyroscopeResult value) { easyar_AccelerometerResultSink_handle(self, value); }

/* A new handler replaces the old one, whose state is freed. */
#define SOURCE(T, Handler) \
    static void T##_destroy(Object *self) \
    { \
        T *source = (T *)self; \
        if (source->handler.has_value) { source->handler.value.destroy(source->handler.value.state); } \
        object_release(source->sink); \
    } \
    EXPORT void easyar_##T##_setHandler(T *self, Handler handler) \
    { \
        if (self->handler.has_value) { self->handler.value.destroy(self->handler.value.state); } \
        self->handler = handler; \
    } \
    EXPORT void easyar_##T##_connect(T *self, Object *sink) { object_set(&self->sink, sink); } \
    EXPORT void easyar_##T##_disconnect(T *self) { object_set(&self->sink, NULL); } \
    OBJECT_LIFETIME(T)
SOURCE(SignalSource, OptionalOfFunctorOfVoid)
SOURCE(AccelerometerResultSource, OptionalOfFunctorOfVoidFromAccelerometerResult)
OBJECT_LIFETIME(SignalSink)
OBJECT_LIFETIME(AccelerometerResultSink)
OBJECT_LIFETIME(GyroscopeResultSink)

EXPORT void stub_SignalSource_emit(SignalSource *self)
{
    if (self->handler.has_value) { FUNCTOR_CALL(self->handler.value); }
    if (self->sink) { easyar_SignalSink_handle(self->sink); }
}

EXPORT void stub_AccelerometerResultSource_emit(AccelerometerResultSource *self, AccelerometerResult value)
{
    if (self->handler.has_value) { FUNCTOR_CALL(self->handler.value, value); }
    if (self->sink) { easyar_AccelerometerResultSink_handle(self->sink, value); }
}

EXPORT int stub_SignalSink_count(SignalSink *self) { return self->count; }

EXPORT int stub_ResultSink_received(ResultSink *self, AccelerometerResult *last)
{
    *last = self->last;
    return self->count;
}

/* Makes an object that only a missing component would make, by its type name. */
EXPORT Object *stub_create(const char *type)
{
    static const struct { const char *type; size_t size; void (*destroy)(Object *); } types[] = {
        {"SignalSink", sizeof(SignalSink), NULL},
        {"SignalSource", sizeof(SignalSource), SignalSource_destroy},
        {"AccelerometerResultSink", sizeof(ResultSink), NULL},
        {"AccelerometerResultSource", sizeof(AccelerometerResultSource), AccelerometerResultSource_destroy},
        {"GyroscopeResultSink", sizeof(ResultSink), NULL},
        {"Accelerometer", sizeof(Object), NULL},
        {"SparseSpatialMapConfig", sizeof(Object), NULL},
    };
    for (size_t i = 0; i < sizeof(types) / sizeof(types[0]); i += 1)
    {
        if (strcmp(types[i].type, type) == 0) { return object_new(types[i].size, types[i].type, types[i].destroy); }
    }
    return NULL;
}
