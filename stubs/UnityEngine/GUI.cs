// Stand-in for the Unity engine: an immediate-mode GUI that records what each frame draws.
using System.Collections.Generic;

namespace UnityEngine {
	public enum FontStyle { Bold, BoldAndItalic }

	public class GUIStyleState {
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState ();
		public GUIStyleState hover = new GUIStyleState ();
		public GUIStyleState active = new GUIStyleState ();
		public int fontSize;
		public Font font;
		public FontStyle fontStyle;
	}

	public static class GUI {
		// The last frame's draws, a line each: "texture NAME rect", "label TEXT rect", "button NAME rect".
		public static List<string> drawn = new List<string> ();
		// This frame's tap, top-left origin; the first button under it uses it up.
		internal static Vector2? click;
		static Stack<Vector2> groups = new Stack<Vector2> ();

		static Rect Record (string kind, string what, Rect rect) {
			if (groups.Count > 0) {
				rect.x += groups.Peek ().x;
				rect.y += groups.Peek ().y;
			}
			drawn.Add (kind + " " + what + " " + rect);
			return rect;
		}

		public static void DrawTexture (Rect position, Texture2D image) {
			Record ("texture", image == null ? "none" : image.name, position);
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Record ("label", text, position);
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			Texture2D image = style.normal.background;
			position = Record ("button", image == null ? "none" : image.name, position);
			if (click == null || !position.Contains (click.Value))
				return false;
			click = null;
			return true;
		}

		public static void BeginGroup (Rect position) {
			Vector2 offset = groups.Count > 0 ? groups.Peek () : new Vector2 (0, 0);
			groups.Push (new Vector2 (offset.x + position.x, offset.y + position.y));
		}

		public static void EndGroup () {
			groups.Pop ();
		}
	}
}
