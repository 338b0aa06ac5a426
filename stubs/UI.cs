// Stand-in for the Unity engine's UI package (UnityEngine.UI): the fields the scripts set and read.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = string.Empty;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public float fillAmount = 1f;
	}

	public class Button : Behaviour
	{
	}

	/// <summary>Keeps value inside [minValue, maxValue], also when the bounds move.</summary>
	public class Slider : Behaviour
	{
		float min, max = 1f, current;

		public float minValue { get { return min; } set { min = value; this.value = current; } }
		public float maxValue { get { return max; } set { max = value; this.value = current; } }
		public float value { get { return current; } set { current = Mathf.Clamp (value, min, max); } }
	}
}
