using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's sounds on its own object: one source for each channel (channel 0 plays the music),
/// one for the chat voices, and one for each sound effect, its clip loaded from
/// Resources/Sound/&lt;id&gt;.
/// </summary>
public class SoundManager : UnityCommon.SharedSingletonBehaviour<SoundManager>
{
    private AudioSource m_voiceSound;
    private Dictionary<int, AudioSource> m_channels = new Dictionary<int, AudioSource>();
    private Dictionary<int, AudioSource> m_effects = new Dictionary<int, AudioSource>();

    public AudioSource GetVoiceSound()
    {
        if (m_voiceSound == null)
        {
            m_voiceSound = gameObject.AddComponent<AudioSource>();
        }
        return m_voiceSound;
    }

    public void SetVolume(int channel, float volume)
    {
        GetSource(m_channels, channel).volume = Mathf.Clamp01(volume);
    }

    /// <summary>
    /// A sound without a clip plays nothing. The effect starts after delay seconds.
    /// </summary>
    public void PlayEffect(int id, bool loop, float delay)
    {
        AudioClip clip = Resources.Load<AudioClip>("Sound/" + id);
        if (clip == null)
        {
            return;
        }
        AudioSource source = GetSource(m_effects, id);
        source.clip = clip;
        source.loop = loop;
        source.PlayDelayed(delay);
    }

    private AudioSource GetSource(Dictionary<int, AudioSource> sources, int key)
    {
        AudioSource source;
        if (!sources.TryGetValue(key, out source) || source == null)
        {
            source = gameObject.AddComponent<AudioSource>();
            sources[key] = source;
        }
        return source;
    }
}
