/* Replacement for the native camera parameters: pinhole camera maths from the stored intrinsics.
 * Image and screen coordinates are normalized to [0, 1] with y down; the projections map into
 * normalized device coordinates with y up, filling the viewport (the image is cropped, not
 * letterboxed), for a camera looking along -z. */
#include "native.h"

#include <math.h>
#include <string.h>

enum { Back = 0, Front = 1 };
enum { Pinhole = 0, OpenCV = 1 };

typedef struct
{
    Object base;
    Vec2I size;
    Vec2F focalLength;
    Vec2F principalPoint;
    int model;
    int deviceType;
    int orientation;
    float distortion[4];
} CameraParameters;

static CameraParameters *camera_new(Vec2I size, Vec2F focalLength, Vec2F principalPoint, int model, int deviceType, int orientation)
{
    CameraParameters *c = object_new(sizeof(CameraParameters), "CameraParameters", NULL);
    c->size = size;
    c->focalLength = focalLength;
    c->principalPoint = principalPoint;
    c->model = model;
    c->deviceType = deviceType;
    c->orientation = orientation;
    return c;
}

EXPORT void easyar_CameraParameters__ctor(Vec2I size, Vec2F focalLength, Vec2F principalPoint, int deviceType, int orientation, Object **result)
{
    *result = &camera_new(size, focalLength, principalPoint, Pinhole, deviceType, orientation)->base;
}
OBJECT_LIFETIME(CameraParameters)
OBJECT_TYPENAME(CameraParameters)

EXPORT Vec2I easyar_CameraParameters_size(CameraParameters *self) { return self->size; }
EXPORT Vec2F easyar_CameraParameters_focalLength(CameraParameters *self) { return self->focalLength; }
EXPORT Vec2F easyar_CameraParameters_principalPoint(CameraParameters *self) { return self->principalPoint; }
EXPORT int easyar_CameraParameters_cameraModelType(CameraParameters *self) { return self->model; }
EXPORT int easyar_CameraParameters_cameraDeviceType(CameraParameters *self) { return self->deviceType; }
EXPORT int easyar_CameraParameters_cameraOrientation(CameraParameters *self) { return self->orientation; }

/* Default intrinsics assume a 60 degree horizontal field of view, square pixels and the principal
 * point at the image centre. */
EXPORT void easyar_CameraParameters_createWithDefaultIntrinsics(Vec2I size, int deviceType, int orientation, Object **result)
{
    float f = (float)(size.data[0] / 2.0 / tan(M_PI / 6));
    *result = &camera_new(size, (Vec2F){{f, f}}, (Vec2F){{size.data[0] / 2.0f, size.data[1] / 2.0f}}, Pinhole, deviceType, orientation)->base;
}

/* The list holds fx, fy, cx, cy, and for OpenCV also k1, k2, p1, p2; any other length is refused. */
EXPORT void easyar_CameraParameters_tryCreateWithCustomIntrinsics(Vec2I size, List *values, int model, int deviceType, int orientation, OptionalOfObjectPacked *result)
{
    const float *v = (const float *)values->data;
    int expected = model == Pinhole ? 4 : model == OpenCV ? 8 : -1;
    result->has_value = values->count == expected;
    result->value = NULL;
    if (!result->has_value) { return; }
    CameraParameters *c = camera_new(size, (Vec2F){{v[0], v[1]}}, (Vec2F){{v[2], v[3]}}, model, deviceType, orientation);
    memcpy(c->distortion, v + 4, (expected - 4) * sizeof(float));
    result->value = c;
}

EXPORT void easyar_CameraParameters_getResized(CameraParameters *self, Vec2I size, Object **result)
{
    float sx = (float)size.data[0] / self->size.data[0], sy = (float)size.data[1] / self->size.data[1];
    CameraParameters *c = camera_new(size, (Vec2F){{self->focalLength.data[0] * sx, self->focalLength.data[1] * sy}}, (Vec2F){{self->principalPoint.data[0] * sx, self->principalPoint.data[1] * sy}}, self->model, self->deviceType, self->orientation);
    memcpy(c->distortion, self->distortion, sizeof(c->distortion));
    *result = &c->base;
}

/* Degrees the image turns clockwise to stand upright on the screen. A front camera faces the
 * other way, so the screen's rotation turns its image the opposite way. */
EXPORT int easyar_CameraParameters_imageOrientation(CameraParameters *self, int screenRotation)
{
    int turn = self->deviceType == Front ? self->orientation + screenRotation : self->orientation - screenRotation;
    return ((turn % 360) + 360) % 360;
}

EXPORT bool easyar_CameraParameters_imageHorizontalFlip(CameraParameters *self, bool manualHorizontalFlip)
{
    return (self->deviceType == Front) != manualHorizontalFlip;
}

/* The 2x2 map (row by row) from the image's device coordinates to the screen's: the image turns by
 * its orientation, is mirrored where it flips (only when the flip is combined into the result),
 * and is stretched to fill the viewport. */
static void image_to_screen(CameraParameters *self, float aspect, int screenRotation, bool combiningFlip, bool manualHorizontalFlip, double m[4])
{
    int orientation = easyar_CameraParameters_imageOrientation(self, screenRotation);
    double angle = orientation * M_PI / 180, c = cos(angle), s = sin(angle);
    double imageAspect = (double)self->size.data[0] / self->size.data[1];
    if (orientation % 180 != 0) { imageAspect = 1 / imageAspect; }
    double sx = imageAspect > aspect ? imageAspect / aspect : 1;
    double sy = imageAspect > aspect ? 1 : aspect / imageAspect;
    if (combiningFlip && easyar_CameraParameters_imageHorizontalFlip(self, manualHorizontalFlip)) { sx = -sx; }
    m[0] = sx * c;
    m[1] = sx * s;
    m[2] = -sy * s;
    m[3] = sy * c;
}

EXPORT Matrix44F easyar_CameraParameters_imageProjection(CameraParameters *self, float aspect, int screenRotation, bool combiningFlip, bool manualHorizontalFlip)
{
    double m[4];
    image_to_screen(self, aspect, screenRotation, combiningFlip, manualHorizontalFlip, m);
    return (Matrix44F){{m[0], m[1], 0, 0, m[2], m[3], 0, 0, 0, 0, 1, 0, 0, 0, 0, 1}};
}

EXPORT Matrix44F easyar_CameraParameters_projection(CameraParameters *self, float nearPlane, float farPlane, float aspect, int screenRotation, bool combiningFlip, bool manualHorizontalFlip)
{
    double w = self->size.data[0], h = self->size.data[1];
    double a = 2 * self->focalLength.data[0] / w, b = 1 - 2 * self->principalPoint.data[0] / w;
    double d = 2 * self->focalLength.data[1] / h, e = 2 * self->principalPoint.data[1] / h - 1;
    double m[4];
    image_to_screen(self, aspect, screenRotation, combiningFlip, manualHorizontalFlip, m);
    return (Matrix44F){{
        m[0] * a, m[1] * d, m[0] * b + m[1] * e, 0,
        m[2] * a, m[3] * d, m[2] * b + m[3] * e, 0,
        0, 0, -(farPlane + nearPlane) / (farPlane - nearPlane), -2 * farPlane * nearPlane / (farPlane - nearPlane),
        0, 0, -1, 0}};
}

EXPORT Vec2F easyar_CameraParameters_screenCoordinatesFromImageCoordinates(CameraParameters *self, float aspect, int screenRotation, bool combiningFlip, bool manualHorizontalFlip, Vec2F image)
{
    double m[4];
    image_to_screen(self, aspect, screenRotation, combiningFlip, manualHorizontalFlip, m);
    double u = 2 * image.data[0] - 1, v = 1 - 2 * image.data[1];
    return (Vec2F){{(m[0] * u + m[1] * v + 1) / 2, (1 - (m[2] * u + m[3] * v)) / 2}};
}

EXPORT Vec2F easyar_CameraParameters_imageCoordinatesFromScreenCoordinates(CameraParameters *self, float aspect, int screenRotation, bool combiningFlip, bool manualHorizontalFlip, Vec2F screen)
{
    double m[4];
    image_to_screen(self, aspect, screenRotation, combiningFlip, manualHorizontalFlip, m);
    double u = 2 * screen.data[0] - 1, v = 1 - 2 * screen.data[1], det = m[0] * m[3] - m[1] * m[2];
    return (Vec2F){{((m[3] * u - m[1] * v) / det + 1) / 2, (1 - (m[0] * v - m[2] * u) / det) / 2}};
}

EXPORT bool easyar_CameraParameters_equalsTo(CameraParameters *self, CameraParameters *other)
{
    return memcmp(&self->size, &other->size, sizeof(CameraParameters) - offsetof(CameraParameters, size)) == 0;
}
