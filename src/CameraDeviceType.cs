namespace easyar
{
    /// <summary>
    /// Which way the camera faces; a front camera mirrors the image.
    /// </summary>
    public enum CameraDeviceType
    {
        Back = 0,
        Front = 1,
    }
}
