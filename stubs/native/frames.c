/* Replacement for the native buffers, images, frames, poses and per-frame device data: each keeps
 * what it is made from; the device itself (the accelerometer) is plain and has no sensor. */
#include "native.h"

#include <math.h>
#include <stdlib.h>
#include <string.h>

typedef struct { Object base; int size; char *data; } Buffer;

static void buffer_destroy(Object *self) { free(((Buffer *)self)->data); }

Object *buffer_new(const void *data, int size)
{
    Buffer *buffer = object_new(sizeof(Buffer), "Buffer", buffer_destroy);
    buffer->size = size;
    buffer->data = malloc(size + 1);
    if (size > 0) { memcpy(buffer->data, data, size); }
    return &buffer->base;
}

EXPORT void easyar_Buffer_create(const void *data, int size, Object **result) { *result = buffer_new(data, size); }
EXPORT int easyar_Buffer_size(Buffer *self) { return self->size; }
OBJECT_LIFETIME(Buffer)
OBJECT_TYPENAME(Buffer)

typedef struct { Object base; Object *buffer; int format, width, height; } Image;

static void image_destroy(Object *self) { object_release(((Image *)self)->buffer); }

EXPORT void easyar_Image__ctor(Object *buffer, int format, int width, int height, Object **result)
{
    Image *image = object_new(sizeof(Image), "Image", image_destroy);
    image->buffer = object_retain(buffer);
    image->format = format;
    image->width = width;
    image->height = height;
    *result = &image->base;
}
OBJECT_LIFETIME(Image)

typedef struct
{
    Object base;
    Object *image;
    Object *cameraParameters;
    double timestamp;
    Matrix44F cameraTransform;
    int cameraTransformType;
    int trackingStatus;
} InputFrame;

static void frame_destroy(Object *self)
{
    object_release(((InputFrame *)self)->image);
    object_release(((InputFrame *)self)->cameraParameters);
}

static InputFrame *frame_new(Object *image, Object *cameraParameters, double timestamp)
{
    InputFrame *frame = object_new(sizeof(InputFrame), "InputFrame", frame_destroy);
    frame->image = object_retain(image);
    frame->cameraParameters = object_retain(cameraParameters);
    frame->timestamp = timestamp;
    return frame;
}

EXPORT void easyar_InputFrame_create(Object *image, Object *cameraParameters, double timestamp, Object **result)
{
    *result = &frame_new(image, cameraParameters, timestamp)->base;
}

/* A rigid transform: a finite rotation part whose rows are orthonormal, and a last row of 0 0 0 1. */
static bool is_rigid(const float *m)
{
    for (int i = 0; i < 3; i += 1)
    {
        for (int j = 0; j < 3; j += 1)
        {
            double dot = m[i * 4] * m[j * 4] + m[i * 4 + 1] * m[j * 4 + 1] + m[i * 4 + 2] * m[j * 4 + 2];
            if (!(fabs(dot - (i == j)) < 1e-3) || !isfinite(m[i * 4 + 3])) { return false; }
        }
    }
    return m[12] == 0 && m[13] == 0 && m[14] == 0 && m[15] == 1;
}

EXPORT void easyar_InputFrame_tryCreate(Object *image, Object *cameraParameters, double timestamp, Matrix44F cameraTransform, int cameraTransformType, int trackingStatus, OptionalOfObjectPacked *result)
{
    result->has_value = is_rigid(cameraTransform.data);
    result->value = NULL;
    if (!result->has_value) { return; }
    InputFrame *frame = frame_new(image, cameraParameters, timestamp);
    frame->cameraTransform = cameraTransform;
    frame->cameraTransformType = cameraTransformType;
    frame->trackingStatus = trackingStatus;
    result->value = frame;
}
OBJECT_LIFETIME(InputFrame)
OBJECT_TYPENAME(InputFrame)

/* The map's input: it counts the frames it receives and keeps the last. */
typedef struct { Object base; int count; InputFrame *last; } InputFrameSink;

static void sink_destroy(Object *self) { object_release(((InputFrameSink *)self)->last); }

Object *input_frame_sink_new(void) { return object_new(sizeof(InputFrameSink), "InputFrameSink", sink_destroy); }

EXPORT void easyar_InputFrameSink_handle(InputFrameSink *self, InputFrame *frame)
{
    self->count += 1;
    object_set(&self->last, frame);
}
OBJECT_LIFETIME(InputFrameSink)
OBJECT_TYPENAME(InputFrameSink)

EXPORT int stub_InputFrameSink_received(InputFrameSink *self, double *timestamp, int *cameraTransformType, Matrix44F *cameraTransform)
{
    if (self->last)
    {
        *timestamp = self->last->timestamp;
        *cameraTransformType = self->last->cameraTransformType;
        *cameraTransform = self->last->cameraTransform;
    }
    return self->count;
}

EXPORT void easyar_MotionInputData_create(double timestamp, Matrix44F transform, int trackingStatus, Object **result)
{
    MotionInputData *motion = object_new(sizeof(MotionInputData), "MotionInputData", NULL);
    motion->timestamp = timestamp;
    motion->transform = transform;
    motion->trackingStatus = trackingStatus;
    *result = &motion->base;
}
OBJECT_LIFETIME(MotionInputData)
OBJECT_TYPENAME(MotionInputData)

/* Rotation matrix (row by row) of the quaternion (x, y, z, w); false for a zero-length one. */
static bool rotation(Vec4F q, double r[9])
{
    double x = q.data[0], y = q.data[1], z = q.data[2], w = q.data[3], n = x * x + y * y + z * z + w * w;
    if (n == 0) { return false; }
    double s = 2 / n;
    double m[9] = {
        1 - s * (y * y + z * z), s * (x * y - z * w), s * (x * z + y * w),
        s * (x * y + z * w), 1 - s * (x * x + z * z), s * (y * z - x * w),
        s * (x * z - y * w), s * (y * z + x * w), 1 - s * (x * x + y * y)};
    memcpy(r, m, sizeof(m));
    return true;
}

/* The pose applied after the offset: rotation R R_offset, translation R p_offset + p. */
EXPORT void easyar_PoseUtility_createPoseWithHardwareOffset(Vec3F position, Vec4F orientation, Vec3F offsetPosition, Vec4F offsetOrientation, OptionalOfMatrix44F *result)
{
    double r[9], o[9];
    memset(result, 0, sizeof(*result));
    if (!rotation(orientation, r) || !rotation(offsetOrientation, o)) { return; }
    result->has_value = true;
    float *m = result->value.data;
    for (int i = 0; i < 3; i += 1)
    {
        for (int j = 0; j < 3; j += 1)
        {
            m[i * 4 + j] = r[i * 3] * o[j] + r[i * 3 + 1] * o[3 + j] + r[i * 3 + 2] * o[6 + j];
        }
        m[i * 4 + 3] = r[i * 3] * offsetPosition.data[0] + r[i * 3 + 1] * offsetPosition.data[1] + r[i * 3 + 2] * offsetPosition.data[2] + position.data[i];
    }
    m[15] = 1;
}

enum { HasAcceleration = 1, HasLocation = 2, HasProximityLocation = 4 };

typedef struct
{
    Object base;
    int has;
    AccelerometerResult acceleration;
    LocationResult location;
    ProximityLocationResult proximityLocation;
} DeviceAuxiliaryInfo;

EXPORT void easyar_DeviceAuxiliaryInfo_create(Object **result) { *result = object_new(sizeof(DeviceAuxiliaryInfo), "DeviceAuxiliaryInfo", NULL); }
EXPORT void easyar_DeviceAuxiliaryInfo_setAcceleration(DeviceAuxiliaryInfo *self, AccelerometerResult value) { self->acceleration = value; self->has |= HasAcceleration; }
EXPORT void easyar_DeviceAuxiliaryInfo_setGPSLocation(DeviceAuxiliaryInfo *self, LocationResult value) { self->location = value; self->has |= HasLocation; }
EXPORT void easyar_DeviceAuxiliaryInfo_setProximityLocation(DeviceAuxiliaryInfo *self, ProximityLocationResult value) { self->proximityLocation = value; self->has |= HasProximityLocation; }
OBJECT_LIFETIME(DeviceAuxiliaryInfo)
OBJECT_TYPENAME(DeviceAuxiliaryInfo)

/* Tests read back what was set: the flags of the readings that are present, and each reading. */
EXPORT int stub_DeviceAuxiliaryInfo_read(DeviceAuxiliaryInfo *self, AccelerometerResult *acceleration, LocationResult *location, ProximityLocationResult *proximityLocation)
{
    *acceleration = self->acceleration;
    *location = self->location;
    *proximityLocation = self->proximityLocation;
    return self->has;
}

/* There is no sensor here, so there is never a current reading. */
EXPORT void easyar_Accelerometer_getCurrentResult(Object *self, OptionalOfAccelerometerResult *result)
{
    (void)self;
    memset(result, 0, sizeof(*result));
}
OBJECT_LIFETIME(Accelerometer)

typedef struct { Object base; List *blockIds; int mode; } BlockPriorResult;

static void block_prior_destroy(Object *self) { object_release(((BlockPriorResult *)self)->blockIds); }

EXPORT void easyar_BlockPriorResult_create(List *blockIds, int mode, Object **result)
{
    BlockPriorResult *prior = object_new(sizeof(BlockPriorResult), "BlockPriorResult", block_prior_destroy);
    prior->blockIds = object_retain(blockIds);
    prior->mode = mode;
    *result = &prior->base;
}
OBJECT_LIFETIME(BlockPriorResult)
OBJECT_TYPENAME(BlockPriorResult)

/* Tests read back the mode, the number of blocks and the block at index (NULL past the end). */
EXPORT const char *stub_BlockPriorResult_read(BlockPriorResult *self, int index, int *mode, int *count)
{
    *mode = self->mode;
    *count = self->blockIds->count;
    return index < *count ? string_text(((Object **)self->blockIds->data)[index]) : NULL;
}

typedef struct { Object base; int value; } TextureId;

EXPORT void easyar_TextureId_fromInt(int value, Object **result)
{
    TextureId *texture = object_new(sizeof(TextureId), "TextureId", NULL);
    texture->value = value;
    *result = &texture->base;
}
OBJECT_LIFETIME(TextureId)
OBJECT_TYPENAME(TextureId)
