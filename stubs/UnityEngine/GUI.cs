// Stand-in for the Unity engine: immediate-mode GUI, GUI texts and textures. Nothing is rendered: each control
// drawn in a frame is kept in Engine.Drawn, and a tap of that frame is the click that the controls answer.
namespace UnityEngine
{
	public class GUISkin : Object { }

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Color color = Color.white;
		public Vector2 pixelOffset;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		/// <summary>Where the texture is drawn, in screen pixels from the top left.</summary>
		public Rect pixelInset;
		public bool HitTest(Vector2 screenPosition) => enabled && pixelInset.Contains(screenPosition);
	}

	/// <summary>A GUI control as it was drawn.</summary>
	public class Control
	{
		public string kind, text;
		public Rect rect;
		public bool enabled;
		public float value;
		public override string ToString() => $"{kind} \"{text}\" {rect}" + (kind.EndsWith("Scrollbar") ? " value " + value.ToString("0.##") : "") + (enabled ? "" : " disabled");
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static bool enabled = true;

		/// <summary>Keeps the control; true when it is enabled, answers clicks and holds the click of this frame.</summary>
		static bool Draw(string kind, Rect position, string text, float value = 0, bool clickable = false)
		{
			Engine.Drawn.Add(new Control { kind = kind, rect = position, text = text, enabled = enabled, value = value });
			if (!clickable || !enabled || Engine.click is not Vector2 point || !position.Contains(point))
				return false;
			Engine.click = null;
			Engine.clickedAt = point;
			return true;
		}

		public static bool Button(Rect position, string text) => Draw("Button", position, text, 0, true);
		public static void Label(Rect position, string text) => Draw("Label", position, text);
		public static void Box(Rect position, string text) => Draw("Box", position, text);
		public static void DrawTexture(Rect position, Texture image) => Draw("Texture", position, image.name);
		public static bool Toggle(Rect position, bool value, string text) => Draw("Toggle", position, text, value ? 1 : 0, true) ? !value : value;

		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) =>
			Draw("HorizontalScrollbar", position, "", value, true) ? Along((Engine.clickedAt.x - position.x) / position.width, size, leftValue, rightValue) : value;

		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue) =>
			Draw("VerticalScrollbar", position, "", value, true) ? Along((Engine.clickedAt.y - position.y) / position.height, size, topValue, bottomValue) : value;

		/// <summary>The value at that fraction of the track: the thumb covers size, so the far end gives end - size.</summary>
		static float Along(float fraction, float size, float start, float end) => start + Math.Clamp(fraction, 0, 1) * (end - size - start);
	}
}
