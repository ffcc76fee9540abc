// Stand-in for the Unity 4 engine: immediate-mode GUI, screen and GUITextures. Nothing is
// rendered: each frame's OnGUI calls are recorded for the host to print, and a button answers
// the host's click. Skins, styles and textures are named blank placeholders.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return "(" + Vector3.Text(x) + "," + Vector3.Text(y) + "," + Vector3.Text(width) + "," + Vector3.Text(height) + ")";
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
		public string name;
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect ScreenRect()
		{
			return new Rect();
		}

		public bool HitTest(Vector3 screenPosition)
		{
			return ScreenRect().Contains(screenPosition);
		}
	}

	public class GUITexture : GUIElement
	{
		/// <summary>The texture's rect on the screen.</summary>
		public Rect pixelInset;

		internal override Rect ScreenRect()
		{
			return pixelInset;
		}
	}

	/// <summary>One thing an OnGUI call drew in the last frame.</summary>
	public class GUIDrawn
	{
		public string kind, skin, text;
		public Rect rect;

		public override string ToString()
		{
			return kind + " skin=" + skin + " rect=" + rect + " " + (kind == "DrawTexture" ? "texture=" : "text=") + "\"" + text + "\"";
		}
	}

	public static class GUI
	{
		public static GUISkin skin;
		internal static readonly Stack<Vector2> groups = new Stack<Vector2>();

		static Rect Draw(string kind, Rect rect, string text)
		{
			Engine.drawn.Add(new GUIDrawn { kind = kind, skin = skin == null ? "default" : skin.name, rect = rect, text = text });
			Vector2 origin = groups.Count == 0 ? new Vector2(0, 0) : groups.Peek();
			return new Rect(rect.x + origin.x, rect.y + origin.y, rect.width, rect.height);
		}

		public static void Box(Rect position, string text)
		{
			Draw("Box", position, text);
		}

		public static void Label(Rect position, string text)
		{
			Draw("Label", position, text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draw("Label", position, text);
		}

		/// <summary>True in the frame where the host's click falls inside it; the first such button uses the click up.</summary>
		public static bool Button(Rect position, string text)
		{
			Rect onScreen = Draw("Button", position, text);
			if (!Engine.click.HasValue || !onScreen.Contains(Engine.click.Value))
				return false;
			Engine.click = null;
			return true;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Draw("DrawTexture", position, image == null ? null : image.name);
		}

		public static void BeginGroup(Rect position)
		{
			Rect onScreen = Draw("Group", position, null);
			groups.Push(new Vector2(onScreen.x, onScreen.y));
		}

		public static void EndGroup()
		{
			groups.Pop();
		}
	}
}
