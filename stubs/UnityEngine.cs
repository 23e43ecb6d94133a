// Stand-in for the Unity engine.
namespace UnityEngine.Events
{
	public class UnityEvent<T0>;
}

namespace UnityEngine.UI
{
	public class Slider
	{
		public class SliderEvent : UnityEngine.Events.UnityEvent<float>;
	}
}
