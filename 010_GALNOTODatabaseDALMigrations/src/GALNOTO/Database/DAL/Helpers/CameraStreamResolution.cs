namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>Ids of shl$camera_stream_resolution (seeded 0 = 1080p, 1 = 480p).</summary>
    public enum CameraStreamResolution
    {
        HIGH_RESOLUTION = 0,
        LOW_RESOLUTION = 1
    }
}
