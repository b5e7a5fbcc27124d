// Stand-in for UnityEngine.AudioSource: there is no audio output, so nothing is ever playing.
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get { return false; } }

        public AudioClip clip { get; set; }

        public bool loop { get; set; }

        public float volume { get; set; } = 1f;

        public void PlayOneShot(AudioClip clip) { }

        public void PlayDelayed(float delay) { }

        public void Stop() { }
    }
}
