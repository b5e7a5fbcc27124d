// Stand-in for UnityEngine.AudioSource: there is no audio output, so nothing is ever playing.
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get { return false; } }

        public void PlayOneShot(AudioClip clip) { }

        public void Stop() { }
    }
}
