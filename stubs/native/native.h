/* Replacement for the closed native library that the C# wrappers call (the DllImport library
 * "native"): one reference-counted object model, and the value types and callbacks that cross the
 * boundary, laid out field for field as the C# side declares them. */
#ifndef NATIVE_H
#define NATIVE_H

#include <stdbool.h>
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct Object Object;
struct Object
{
    int refs;
    const char *type;
    void (*destroy)(Object *self);
};

void *object_new(size_t size, const char *type, void (*destroy)(Object *self));
void *object_retain(void *object);
void object_release(void *object);
/* Releases what *slot holds and keeps a new reference to object there (object may be NULL). */
void object_set(void *slot, void *object);

#define OBJECT_LIFETIME(T) \
    EXPORT void easyar_##T##__dtor(Object *self) { object_release(self); } \
    EXPORT void easyar_##T##__retain(Object *self, Object **result) { *result = object_retain(self); }
#define OBJECT_TYPENAME(T) \
    EXPORT const char *easyar_##T##__typeName(Object *self) { return self->type; }

typedef struct { int data[2]; } Vec2I;
typedef struct { float data[2]; } Vec2F;
typedef struct { float data[3]; } Vec3F;
typedef struct { float data[4]; } Vec4F;
/* Row by row: data[3], data[7] and data[11] hold a rigid transform's translation. */
typedef struct { float data[16]; } Matrix44F;
typedef struct { float x, y, z; double timestamp; } AccelerometerResult;
typedef AccelerometerResult GyroscopeResult;
typedef struct { float x, y, z, accuracy; double timestamp; } ProximityLocationResult;
typedef struct
{
    double latitude, longitude, altitude, horizontalAccuracy, verticalAccuracy;
    bool hasAltitude, hasHorizontalAccuracy, hasVerticalAccuracy;
} LocationResult;

/* The optionals of Detail.cs are packed to 4 bytes; those of Detail.Optionals.cs keep natural alignment. */
#pragma pack(push, 4)
typedef struct { bool has_value; void *value; } OptionalOfObjectPacked;
#pragma pack(pop)
typedef struct { bool has_value; void *value; } OptionalOfObject;
typedef struct { bool has_value; int value; } OptionalOfInt;
typedef struct { bool has_value; Matrix44F value; } OptionalOfMatrix44F;
typedef struct { bool has_value; AccelerometerResult value; } OptionalOfAccelerometerResult;

/* A callback from managed code: func reports a failure through its last parameter as a String,
 * and destroy frees the state once the callback is no longer needed. */
#define FUNCTOR(Name, ...) \
    typedef struct { void *state; void (*func)(void *state, ##__VA_ARGS__, void **exception); void (*destroy)(void *state); } Name; \
    typedef struct { bool has_value; Name value; } OptionalOf##Name;
FUNCTOR(FunctorOfVoid)
FUNCTOR(FunctorOfVoidFromBool, bool)
FUNCTOR(FunctorOfVoidFromBoolAndString, bool, Object *)
FUNCTOR(FunctorOfVoidFromBoolAndStringAndString, bool, Object *, Object *)
FUNCTOR(FunctorOfVoidFromVideoStatus, int)
FUNCTOR(FunctorOfVoidFromAccelerometerResult, AccelerometerResult)

/* Calls a functor at once, as the immediate scheduler does; a failure it reports is kept for
 * stub_lastCallbackError. */
#define FUNCTOR_CALL(functor, ...) \
    do { void *exception_ = NULL; (functor).func((functor).state, ##__VA_ARGS__, &exception_); callback_failed(exception_); } while (0)
void callback_failed(void *exception);

Object *string_new(const char *text);
const char *string_text(Object *string);

typedef struct
{
    Object base;
    int count;
    int elementSize;
    bool objects; /* elements are object pointers, each holding a reference */
    char *data;
} List;
List *list_new(const char *type, const void *begin, int count, int elementSize, bool objects);

typedef struct { Object base; double timestamp; Matrix44F transform; int trackingStatus; } MotionInputData;
Object *buffer_new(const void *data, int size);
Object *input_frame_sink_new(void);

/* A growing set of names, such as the ids of hosted or loaded maps. */
typedef struct { char **items; int count; } Names;
void names_add(Names *names, const char *name);
bool names_has(const Names *names, const char *name);
bool names_remove(Names *names, const char *name);
void names_clear(Names *names);

#endif
