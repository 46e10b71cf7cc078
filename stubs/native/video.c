/* Replacement for the native video player, a plain stand-in with no decoder and no renderer: a file
 * opens when it can be read, its duration and size are unknown (0), and playback state follows the
 * calls. */
#include "native.h"

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

enum { Error = -1, Ready = 0 };
enum { App = 0, Assets = 1, Absolute = 2 };

typedef struct
{
    Object base;
    bool opened, playing;
    int position, videoType, frameUpdates;
    float volume;
    Object *texture;
} VideoPlayer;

static void player_destroy(Object *self) { object_release(((VideoPlayer *)self)->texture); }

EXPORT void easyar_VideoPlayer__ctor(Object **result)
{
    VideoPlayer *player = object_new(sizeof(VideoPlayer), "VideoPlayer", player_destroy);
    player->volume = 1;
    *result = &player->base;
}
OBJECT_LIFETIME(VideoPlayer)

EXPORT bool easyar_VideoPlayer_isAvailable(void) { return true; }
EXPORT void easyar_VideoPlayer_setVideoType(VideoPlayer *self, int videoType) { self->videoType = videoType; }
EXPORT void easyar_VideoPlayer_setRenderTexture(VideoPlayer *self, Object *texture) { object_set(&self->texture, texture); }
EXPORT bool easyar_VideoPlayer_isRenderTextureAvailable(VideoPlayer *self) { return self->texture != NULL; }

EXPORT void easyar_VideoPlayer_close(VideoPlayer *self)
{
    self->opened = false;
    self->playing = false;
    self->position = 0;
}

/* An absolute path is read as it is; the other storage types read it relative to the working
 * folder. */
EXPORT void easyar_VideoPlayer_open(VideoPlayer *self, Object *path, int storageType, Object *scheduler, OptionalOfFunctorOfVoidFromVideoStatus callback)
{
    (void)scheduler;
    char full[4096] = "";
    if (storageType != Absolute && getcwd(full, sizeof(full) - 1)) { strcat(full, "/"); }
    strncat(full, string_text(path), sizeof(full) - strlen(full) - 1);
    easyar_VideoPlayer_close(self);
    FILE *file = fopen(full, "rb");
    self->opened = file != NULL;
    if (file) { fclose(file); }
    if (!callback.has_value) { return; }
    FUNCTOR_CALL(callback.value, self->opened ? Ready : Error);
    callback.value.destroy(callback.value.state);
}

EXPORT bool easyar_VideoPlayer_play(VideoPlayer *self)
{
    self->playing = self->opened;
    return self->playing;
}

EXPORT void easyar_VideoPlayer_pause(VideoPlayer *self) { self->playing = false; }

EXPORT void easyar_VideoPlayer_stop(VideoPlayer *self)
{
    self->playing = false;
    self->position = 0;
}

EXPORT void easyar_VideoPlayer_updateFrame(VideoPlayer *self) { self->frameUpdates += 1; }
EXPORT int easyar_VideoPlayer_duration(VideoPlayer *self) { (void)self; return 0; }
EXPORT int easyar_VideoPlayer_currentPosition(VideoPlayer *self) { return self->position; }

EXPORT bool easyar_VideoPlayer_seek(VideoPlayer *self, int position)
{
    if (!self->opened || position < 0) { return false; }
    self->position = position;
    return true;
}

EXPORT Vec2I easyar_VideoPlayer_size(VideoPlayer *self) { (void)self; return (Vec2I){{0, 0}}; }
EXPORT float easyar_VideoPlayer_volume(VideoPlayer *self) { return self->volume; }

EXPORT bool easyar_VideoPlayer_setVolume(VideoPlayer *self, float volume)
{
    if (!(volume >= 0 && volume <= 1)) { return false; }
    self->volume = volume;
    return true;
}
