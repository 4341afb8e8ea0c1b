// Stand-in for the Unity engine: sound, text and animation components, and the UI controls.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool mute;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class AnimationClip : Object
	{
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}

	public class Slider : Behaviour
	{
		public float value;
	}

	public class Scrollbar : Behaviour
	{
		public float value;
	}
}
