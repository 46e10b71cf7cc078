/* Replacement for the native library's object model, strings, lists and callback scheduler. */
#include "native.h"

#include <stdlib.h>
#include <string.h>

void *object_new(size_t size, const char *type, void (*destroy)(Object *self))
{
    Object *object = calloc(1, size);
    object->refs = 1;
    object->type = type;
    object->destroy = destroy;
    return object;
}

void *object_retain(void *object)
{
    if (object) { __atomic_add_fetch(&((Object *)object)->refs, 1, __ATOMIC_SEQ_CST); }
    return object;
}

/* Managed finalizers release on their own thread, so the count changes atomically. */
void object_release(void *object)
{
    Object *self = object;
    if (!self || __atomic_sub_fetch(&self->refs, 1, __ATOMIC_SEQ_CST) > 0) { return; }
    if (self->destroy) { self->destroy(self); }
    free(self);
}

void object_set(void *slot, void *object)
{
    object_retain(object);
    object_release(*(void **)slot);
    *(void **)slot = object;
}

EXPORT int stub_refs(Object *self) { return self->refs; }

typedef struct { Object base; char *text; } String;

static void string_destroy(Object *self) { free(((String *)self)->text); }

static Object *string_from(const char *bytes, int length)
{
    String *string = object_new(sizeof(String), "String", string_destroy);
    string->text = malloc(length + 1);
    memcpy(string->text, bytes, length);
    string->text[length] = 0;
    return &string->base;
}

Object *string_new(const char *text) { return string_from(text, strlen(text)); }
const char *string_text(Object *string) { return ((String *)string)->text; }

EXPORT void easyar_String_from_utf8(const char *bytes, int length, Object **result) { *result = string_from(bytes, length); }
EXPORT const char *easyar_String_begin(Object *self) { return string_text(self); }
EXPORT void easyar_String__dtor(Object *self) { object_release(self); }

static char *last_callback_error;

void callback_failed(void *exception)
{
    if (!exception) { return; }
    free(last_callback_error);
    last_callback_error = strdup(string_text(exception));
    object_release(exception);
}

EXPORT const char *stub_lastCallbackError(void) { return last_callback_error; }

static void list_destroy(Object *self)
{
    List *list = (List *)self;
    for (int i = 0; list->objects && i < list->count; i += 1) { object_release(((Object **)list->data)[i]); }
    free(list->data);
}

List *list_new(const char *type, const void *begin, int count, int elementSize, bool objects)
{
    List *list = object_new(sizeof(List), type, list_destroy);
    list->count = count;
    list->elementSize = elementSize;
    list->objects = objects;
    list->data = malloc(count * elementSize + 1);
    if (count > 0) { memcpy(list->data, begin, count * elementSize); }
    for (int i = 0; objects && i < count; i += 1) { object_retain(((Object **)list->data)[i]); }
    return list;
}

/* Lists that managed code makes are copied from its block; lists that it reads are read in place. */
#define LIST_TO_C(T, elementSize, objects) \
    EXPORT void easyar_ListOf##T##__ctor(const char *begin, const char *end, Object **result) { *result = &list_new("ListOf" #T, begin, (end - begin) / (elementSize), elementSize, objects)->base; } \
    EXPORT void easyar_ListOf##T##__dtor(Object *self) { object_release(self); }
#define LIST_FROM_C(T) \
    EXPORT int easyar_ListOf##T##_size(List *self) { return self->count; } \
    EXPORT void *easyar_ListOf##T##_begin(List *self) { return self->data; } \
    EXPORT void easyar_ListOf##T##__dtor(Object *self) { object_release(self); }
LIST_TO_C(Float, sizeof(float), false)
LIST_TO_C(String, sizeof(Object *), true)
LIST_FROM_C(Vec3F)
LIST_FROM_C(PlaneData)

void names_add(Names *names, const char *name)
{
    names->items = realloc(names->items, (names->count + 1) * sizeof(char *));
    names->items[names->count] = strdup(name);
    names->count += 1;
}

static int names_find(const Names *names, const char *name)
{
    for (int i = 0; i < names->count; i += 1)
    {
        if (strcmp(names->items[i], name) == 0) { return i; }
    }
    return -1;
}

bool names_has(const Names *names, const char *name) { return names_find(names, name) >= 0; }

bool names_remove(Names *names, const char *name)
{
    int i = names_find(names, name);
    if (i < 0) { return false; }
    free(names->items[i]);
    names->items[i] = names->items[names->count - 1];
    names->count -= 1;
    return true;
}

void names_clear(Names *names)
{
    while (names->count > 0) { names_remove(names, names->items[0]); }
}

/* The one scheduler here runs each callback at once, on the thread that raises it. */
EXPORT void easyar_ImmediateCallbackScheduler_getDefault(Object **result)
{
    static Object *scheduler;
    if (!scheduler) { scheduler = object_new(sizeof(Object), "ImmediateCallbackScheduler", NULL); }
    *result = object_retain(scheduler);
}
OBJECT_LIFETIME(ImmediateCallbackScheduler)
OBJECT_TYPENAME(ImmediateCallbackScheduler)
