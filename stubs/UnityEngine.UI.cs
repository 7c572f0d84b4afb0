// Stand-in for Unity's UnityEngine.UI: the parts of the screen that the scripts set.
using UnityEngine;

namespace UnityEngine.UI {

	public class Graphic : MonoBehaviour {
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Image : Graphic {
		public Sprite sprite;
	}

	public class Text : Graphic {
		public string text;
	}

	public class Button : MonoBehaviour {
	}

	public class Slider : MonoBehaviour {
		/// <summary>
		/// Unity's Slider clamps value to its minValue and maxValue; this one keeps any number.
		/// </summary>
		public float value;
	}
}
