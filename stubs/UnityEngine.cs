// A plain stand-in for the two Unity engine types that the SliderEvent wrap names. Unity is a
// whole engine and is not rebuilt here: these classes hold nothing but their constructors.
namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
    }
}

namespace UnityEngine.UI
{
    public class Slider
    {
        public class SliderEvent : UnityEngine.Events.UnityEvent<float>
        {
        }
    }
}
