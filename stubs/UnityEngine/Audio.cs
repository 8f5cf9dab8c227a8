// Stand-in for the Unity engine: sound. A clip is played by printing its name.
namespace UnityEngine
{
	public class AudioClip : Object { }

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			if (AudioListener.volume > 0)
				Engine.Print("sound: " + clip.name);
		}

		public void Stop() { }
	}
}
