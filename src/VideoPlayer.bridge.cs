/*
 * Wraps a native video player whose output target is a render texture: callers set the video type
 * and the texture, open a path with a storage type and an optional status callback, then drive
 * playback with play, pause, stop, seek and updateFrame. Unlike the handle-only constructor, the
 * public constructor creates the native object directly. Size, duration, position and volume are
 * read from the native side on each call.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine.Scripting;
using Int8 = System.SByte;
using Int16 = System.Int16;
using Int32 = System.Int32;
using Int64 = System.Int64;
using Float32 = System.Single;
using Float64 = System.Double;

namespace easyar
{
internal class VideoPlayer : RefBase
{
    internal VideoPlayer(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new VideoPlayer(pointer, deleter_, retainer_);
    }

    public VideoPlayer Clone()
    {
        return (VideoPlayer)this.CloneObject();
    }

    /// <summary>
    /// Starts the base with IntPtr.Zero plus the native destructor and retain delegates, then
    /// stores the handle written by the native constructor in cdata_.
    /// </summary>
    public VideoPlayer() : base(global::System.IntPtr.Zero, Detail.easyar_VideoPlayer__dtor, Detail.easyar_VideoPlayer__retain)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr __ret;
            Detail.easyar_VideoPlayer__ctor(out __ret);
            cdata_ = __ret;
        }
    }

    public static bool isAvailable()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_isAvailable();
            return _ret;
        }
    }

    public virtual void setVideoType(VideoType videoType)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_VideoPlayer_setVideoType(cdata, videoType);
        }
    }

    public virtual void setRenderTexture(TextureId texture)
    {
        using (new Detail.AutoRelease())
        {
            // texture is dereferenced for its handle, so a null TextureId throws
            // NullReferenceException.
            Detail.easyar_VideoPlayer_setRenderTexture(cdata, texture.cdata);
        }
    }

    public virtual void open(string path, StorageType storageType, CallbackScheduler callbackScheduler, Optional<Action<VideoStatus>> callback)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            // path is converted with the scope allocator, callbackScheduler is dereferenced so it
            // must not be null, and an absent callback is sent as has_value false with a default
            // FunctorOfVoidFromVideoStatus.
            Detail.easyar_VideoPlayer_open(cdata, Detail.String_to_c(__allocator, path), storageType, callbackScheduler.cdata, Detail.map(callback, (__p) => __p.OnSome ? new Detail.OptionalOfFunctorOfVoidFromVideoStatus(){has_value = true, value = Detail.FunctorOfVoidFromVideoStatus_to_c(__p.Value)} : new Detail.OptionalOfFunctorOfVoidFromVideoStatus(){has_value = false, value = new Detail.FunctorOfVoidFromVideoStatus()}));
        }
    }

    public virtual void close()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_VideoPlayer_close(cdata);
        }
    }

    /// <summary>
    /// play returns the native bool, while stop and pause return nothing.
    /// </summary>
    public virtual bool play()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_play(cdata);
            return _ret;
        }
    }

    public virtual void stop()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_VideoPlayer_stop(cdata);
        }
    }

    public virtual void pause()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_VideoPlayer_pause(cdata);
        }
    }

    public virtual bool isRenderTextureAvailable()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_isRenderTextureAvailable(cdata);
            return _ret;
        }
    }

    /// <summary>
    /// updateFrame returns nothing; within this class isRenderTextureAvailable is the only query
    /// about the texture state.
    /// </summary>
    public virtual void updateFrame()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_VideoPlayer_updateFrame(cdata);
        }
    }

    public virtual Int32 duration()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_duration(cdata);
            return _ret;
        }
    }

    public virtual Int32 currentPosition()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_currentPosition(cdata);
            return _ret;
        }
    }

    /// <summary>
    /// seek takes the same Int32 type that duration and currentPosition return and reports the
    /// native bool result.
    /// </summary>
    public virtual bool seek(Int32 position)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_seek(cdata, position);
            return _ret;
        }
    }

    public virtual Vec2I size()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_size(cdata);
            return _ret;
        }
    }

    public virtual float volume()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_volume(cdata);
            return _ret;
        }
    }

    /// <summary>
    /// The new volume goes straight to native with no range clamp here; the bool is the native
    /// outcome.
    /// </summary>
    public virtual bool setVolume(float volume)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_VideoPlayer_setVolume(cdata, volume);
            return _ret;
        }
    }
}
} // namespace easyar
