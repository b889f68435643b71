// SDK core, missing from the first commit: written from what 024 calls.
namespace GALNOTO.SDK.DevicePlugins;

/// <summary>Sound system managers of a plugin.</summary>
public partial class PluginConfiguration
{
    /// <summary>
    /// Types recorded by the Add methods. They stay null until registered, and only a non-null type
    /// gets an instance built.
    /// </summary>
    private Type soundSystemTrackManagerType;
    private Type soundSystemPlayListManagerType;

    public SoundSystemTrackManager SoundSystemTrackManager { get; private set; }

    public SoundSystemPlayListManager SoundSystemPlayListManager { get; private set; }

    /// <summary>
    /// Records the type without building it. A second call replaces the earlier type, and returning
    /// this lets registrations chain.
    /// </summary>
    public PluginConfiguration AddSoundSystemTrackManager<T>() where T : SoundSystemTrackManager
    {
        soundSystemTrackManagerType = typeof(T);
        return this;
    }

    public PluginConfiguration AddSoundSystemPlayListManager<T>() where T : SoundSystemPlayListManager
    {
        soundSystemPlayListManagerType = typeof(T);
        return this;
    }

    /// <summary>
    /// Turns each recorded type into an instance through Resolve and casts it to its manager base
    /// class. A manager that was never registered keeps its property null.
    /// </summary>
    partial void BuildSoundSystemManagers()
    {
        if (soundSystemTrackManagerType != null)
        {
            SoundSystemTrackManager = (SoundSystemTrackManager)Resolve(soundSystemTrackManagerType);
        }
        if (soundSystemPlayListManagerType != null)
        {
            SoundSystemPlayListManager = (SoundSystemPlayListManager)Resolve(soundSystemPlayListManagerType);
        }
    }
}
