// Stand-in for Unity's UI (UnityEngine.UI, not Unity itself): the parts the scripts read and write,
// as plain state. Nothing is drawn.

namespace UnityEngine
{
	public class Canvas : Behaviour
	{
		public float scaleFactor = 1;
	}

	public class CanvasGroup : Behaviour
	{
		public float alpha = 1;
		public bool blocksRaycasts = true;
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1;
		// A blank placeholder sprite has no size of its own: the rect keeps the size it has.
		public void SetNativeSize () { }
	}

	public struct SpriteState
	{
		public Sprite pressedSprite;
	}

	public class Button : Behaviour
	{
		public SpriteState spriteState;
	}

	public class Outline : Behaviour
	{
		public Color effectColor = Color.white;
		public Vector2 effectDistance = new Vector2 (1, -1);
	}

	public class ScrollRect : Behaviour
	{
		public RectTransform content;
		public float verticalNormalizedPosition, horizontalNormalizedPosition;
	}

	public class GridLayoutGroup : Behaviour
	{
		public Vector2 cellSize = new Vector2 (100, 100);
		public Vector2 spacing;
	}

}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		// Its listeners are wired in the editor, and none is wired in these scenes.
		public void Invoke () { }
	}
}
