// Stand-in for the game engine's UI (UnityEngine.UI): texts, buttons, images and a scrollbar that keep
// the state the scripts set. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : Behaviour { public string text = ""; }
	public class RawImage : MonoBehaviour { public Texture texture; public Color color = new Color(1, 1, 1, 1); }
	public class Scrollbar : Behaviour { public float size = 1; }

	public class Button : Behaviour
	{
		public bool interactable = true;
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		/// <summary>A tap: runs onClick only while the button is active in the hierarchy and interactable.</summary>
		public bool Tap()
		{
			if (!this || !gameObject.activeInHierarchy || !enabled || !interactable) return false;
			onClick.Invoke();
			return true;
		}

		public class ButtonClickedEvent
		{
			readonly List<Action> calls = new List<Action>();
			public void AddListener(Action call) { calls.Add(call); }
			public void Invoke() { foreach (Action call in calls) call(); }
		}
	}
}

namespace UnityEngine.EventSystems
{
	// The scripts only name this namespace.
	internal static class Namespace { }
}
