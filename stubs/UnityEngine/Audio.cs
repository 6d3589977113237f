// Stand-in for the Unity engine (UnityEngine): AudioClip and AudioSource; what plays is kept in EngineHost.PlayedSounds.
namespace UnityEngine {
	public class AudioClip : Object {
		internal AudioClip() {
		}
	}

	public class AudioSource : Behaviour {
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = clip != null;
			if (isPlaying) EngineHost.PlayedSounds.Add(clip.name);
		}

		public void Stop() {
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip) {
			PlayOneShot(clip, 1f);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale) {
			if (clip != null) EngineHost.PlayedSounds.Add(clip.name);
		}
	}
}
