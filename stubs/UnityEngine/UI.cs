// Stand-in for Unity's UI (UnityEngine.UI) and its pointer events (UnityEngine.EventSystems): the
// slider and text that the scripts write, and the press and release of a held button. Nothing is
// drawn; the host presses a button by calling its handler.
namespace UnityEngine.UI {

	public class Slider : Behaviour {
		public float minValue = 0, maxValue = 1;
		float current;

		// Kept within minValue..maxValue.
		public float value {
			get { return current; }
			set { current = Mathf.Clamp (value, minValue, maxValue); }
		}
	}

	public class Text : Behaviour {
		public string text = "";
	}
}

namespace UnityEngine.EventSystems {

	public class PointerEventData {
	}

	public interface IPointerDownHandler {
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp (PointerEventData eventData);
	}
}
