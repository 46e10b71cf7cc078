/* Replacement for the native sparse spatial map and its map service. The map is a plain stand-in:
 * no mapping is rebuilt, so it has no points, no planes, hits nothing and is never localized. The
 * service is a small working one, in memory: hosted maps are kept by id until clear. */
#include "native.h"

#include <stdio.h>
#include <stdlib.h>

typedef struct
{
    Object base;
    Object *inputFrameSink;
    Object *outputFrameSource;
    Object *config;
    bool running, closed, localizing, stabilization, async;
    Names loaded;
    int syncCount;
    double syncTimestamp;
    Matrix44F syncTransform;
} SparseSpatialMap;

static void map_destroy(Object *self)
{
    SparseSpatialMap *map = (SparseSpatialMap *)self;
    object_release(map->inputFrameSink);
    object_release(map->outputFrameSource);
    object_release(map->config);
    names_clear(&map->loaded);
    free(map->loaded.items);
}

EXPORT bool easyar_SparseSpatialMap_isAvailable(void) { return true; }

EXPORT void easyar_SparseSpatialMap_create(Object **result)
{
    SparseSpatialMap *map = object_new(sizeof(SparseSpatialMap), "SparseSpatialMap", map_destroy);
    map->inputFrameSink = input_frame_sink_new();
    map->outputFrameSource = object_new(sizeof(Object), "OutputFrameSource", NULL);
    map->config = object_new(sizeof(Object), "SparseSpatialMapConfig", NULL);
    *result = &map->base;
}
OBJECT_LIFETIME(SparseSpatialMap)
OBJECT_TYPENAME(SparseSpatialMap)
OBJECT_LIFETIME(OutputFrameSource)
OBJECT_TYPENAME(OutputFrameSource)
OBJECT_LIFETIME(SparseSpatialMapConfig)
OBJECT_TYPENAME(SparseSpatialMapConfig)

EXPORT void easyar_SparseSpatialMap_inputFrameSink(SparseSpatialMap *self, Object **result) { *result = object_retain(self->inputFrameSink); }
EXPORT void easyar_SparseSpatialMap_outputFrameSource(SparseSpatialMap *self, Object **result) { *result = object_retain(self->outputFrameSource); }
EXPORT int easyar_SparseSpatialMap_bufferRequirement(SparseSpatialMap *self) { (void)self; return 0; }
EXPORT void easyar_SparseSpatialMap_setResultPoseType(SparseSpatialMap *self, bool enableStabilization) { self->stabilization = enableStabilization; }

EXPORT bool easyar_SparseSpatialMap_setResultAsyncMode(SparseSpatialMap *self, bool enableAsync)
{
    self->async = enableAsync;
    return true;
}

EXPORT bool easyar_SparseSpatialMap_start(SparseSpatialMap *self)
{
    self->running = !self->closed;
    return self->running;
}

EXPORT void easyar_SparseSpatialMap_stop(SparseSpatialMap *self) { self->running = false; }

EXPORT void easyar_SparseSpatialMap_close(SparseSpatialMap *self)
{
    self->closed = true;
    self->running = false;
    self->localizing = false;
}

EXPORT void easyar_SparseSpatialMap_getPointCloudBuffer(SparseSpatialMap *self, Object **result) { (void)self; *result = buffer_new(NULL, 0); }
EXPORT void easyar_SparseSpatialMap_getMapPlanes(SparseSpatialMap *self, Object **result) { (void)self; *result = &list_new("ListOfPlaneData", NULL, 0, sizeof(Object *), true)->base; }
EXPORT void easyar_SparseSpatialMap_hitTestAgainstPointCloud(SparseSpatialMap *self, Vec2F point, Object **result) { (void)self, (void)point; *result = &list_new("ListOfVec3F", NULL, 0, sizeof(Vec3F), false)->base; }
EXPORT void easyar_SparseSpatialMap_hitTestAgainstPlanes(SparseSpatialMap *self, Vec2F point, Object **result) { (void)self, (void)point; *result = &list_new("ListOfVec3F", NULL, 0, sizeof(Vec3F), false)->base; }
EXPORT void easyar_SparseSpatialMap_getMapVersion(Object **result) { *result = string_new("stand-in-1"); }

/* Reports whether the map with that id was loaded, and forgets it. */
EXPORT void easyar_SparseSpatialMap_unloadMap(SparseSpatialMap *self, Object *mapId, Object *scheduler, OptionalOfFunctorOfVoidFromBool callback)
{
    (void)scheduler;
    bool loaded = names_remove(&self->loaded, string_text(mapId));
    if (!callback.has_value) { return; }
    FUNCTOR_CALL(callback.value, loaded);
    callback.value.destroy(callback.value.state);
}

EXPORT void easyar_SparseSpatialMap_setConfig(SparseSpatialMap *self, Object *config) { object_set(&self->config, config); }
EXPORT void easyar_SparseSpatialMap_getConfig(SparseSpatialMap *self, Object **result) { *result = object_retain(self->config); }

EXPORT bool easyar_SparseSpatialMap_startLocalization(SparseSpatialMap *self)
{
    self->localizing = !self->closed;
    return self->localizing;
}

EXPORT void easyar_SparseSpatialMap_stopLocalization(SparseSpatialMap *self) { self->localizing = false; }

/* Nothing is ever localized here, so there is no result; the motion asked with is recorded. */
EXPORT void easyar_SparseSpatialMap_getSyncResult(SparseSpatialMap *self, MotionInputData *motion, OptionalOfObject *result)
{
    self->syncCount += 1;
    self->syncTimestamp = motion->timestamp;
    self->syncTransform = motion->transform;
    result->has_value = false;
    result->value = NULL;
}
OBJECT_LIFETIME(SparseSpatialMapResult)
OBJECT_TYPENAME(SparseSpatialMapResult)
OBJECT_LIFETIME(PlaneData)
OBJECT_TYPENAME(PlaneData)

EXPORT int stub_SparseSpatialMap_synced(SparseSpatialMap *self, double *timestamp, Matrix44F *transform)
{
    *timestamp = self->syncTimestamp;
    *transform = self->syncTransform;
    return self->syncCount;
}

static Names hosted;
static int hosted_total;

EXPORT bool easyar_SparseSpatialMapManager_isAvailable(void) { return true; }
EXPORT void easyar_SparseSpatialMapManager_create(Object **result) { *result = object_new(sizeof(Object), "SparseSpatialMapManager", NULL); }
OBJECT_LIFETIME(SparseSpatialMapManager)
OBJECT_TYPENAME(SparseSpatialMapManager)

/* Keeps the map under a new id and reports success with that id. */
EXPORT void easyar_SparseSpatialMapManager_host(Object *self, Object *map, Object *apiKey, Object *apiSecret, Object *appId, Object *name, OptionalOfObject preview, OptionalOfInt timeout, Object *scheduler, FunctorOfVoidFromBoolAndStringAndString onCompleted)
{
    (void)self, (void)map, (void)apiKey, (void)apiSecret, (void)appId, (void)name, (void)preview, (void)timeout, (void)scheduler;
    char id[32];
    hosted_total += 1;
    snprintf(id, sizeof(id), "map-%d", hosted_total);
    names_add(&hosted, id);
    Object *mapId = string_new(id), *error = string_new("");
    FUNCTOR_CALL(onCompleted, true, mapId, error);
    onCompleted.destroy(onCompleted.state);
    object_release(mapId);
    object_release(error);
}

/* Puts a hosted map into the given map; an unknown id fails with a message. */
EXPORT void easyar_SparseSpatialMapManager_load(Object *self, SparseSpatialMap *map, Object *mapId, Object *apiKey, Object *apiSecret, Object *appId, OptionalOfInt timeout, Object *scheduler, FunctorOfVoidFromBoolAndString onCompleted)
{
    (void)self, (void)apiKey, (void)apiSecret, (void)appId, (void)timeout, (void)scheduler;
    char message[160] = "";
    bool found = names_has(&hosted, string_text(mapId));
    if (found) { names_add(&map->loaded, string_text(mapId)); }
    else { snprintf(message, sizeof(message), "no hosted map has the id '%.100s'", string_text(mapId)); }
    Object *error = string_new(message);
    FUNCTOR_CALL(onCompleted, found, error);
    onCompleted.destroy(onCompleted.state);
    object_release(error);
}

EXPORT void easyar_SparseSpatialMapManager_clear(Object *self) { (void)self; names_clear(&hosted); }
