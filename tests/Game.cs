using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share static fields, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new run of the game: the scripts' statics as a new process has them, the
/// player's scenes, a settings file of its own. Commands go through the player, as typed.
/// </summary>
public abstract class Game
{
	protected Game()
	{
		Console.SetError(TextWriter.Null);
		foreach (Type type in typeof(menu).Assembly.GetTypes())
			foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly)
					f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		AudioListener.pause = false;
		Engine.quit = false;
		Engine.errors.Clear();
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "truck-game-test-prefs.txt");
		File.Delete(PlayerPrefs.path);
		Scenes.Register();
	}

	/// <summary>Loads the scene and runs its first frame.</summary>
	protected static void Load(string scene)
	{
		Engine.LoadLevel(scene);
		Run("frames 1");
	}

	/// <summary>Player commands; the scripts must throw nothing.</summary>
	protected static string Run(params string[] commands)
	{
		StringWriter screen = new StringWriter();
		foreach (string command in commands)
			Player.Run(command, screen);
		Assert.Empty(Engine.errors);
		return screen.ToString();
	}

	protected static GameObject Obj(string name)
	{
		return Engine.objects.Find(go => go.name == name);
	}

	protected static T Get<T>(string name) where T : Component
	{
		return (T)Obj(name).GetComponent(typeof(T));
	}

	protected static Rigidbody Truck
	{
		get { return Get<Rigidbody>("dineshki gadi"); }
	}

	protected static WheelCollider Wheel(string name = "WheelFL")
	{
		return Get<WheelCollider>(name);
	}

	protected static bool Playing(string sound)
	{
		return Get<AudioSource>(sound + "_sound").isPlaying;
	}

	/// <summary>The engine sounds that play, in the order brake, fire, high, medium, slow, stop.</summary>
	protected static string Sounds()
	{
		return string.Join(" ", new[] { "brake", "fire", "highspeed", "mediumspeed", "slowspeed", "stop" }.Where(Playing));
	}

	protected static GUIDrawn[] Drawn(string skinOrTexture)
	{
		return Engine.drawn.Where(d => d.skin == skinOrTexture || d.kind == "DrawTexture" && d.text == skinOrTexture).ToArray();
	}

	/// <summary>A level's static, by class name, for the level-specific classes.</summary>
	protected static object Static(string type, string field, object value = null)
	{
		FieldInfo f = typeof(menu).Assembly.GetType(type).GetField(field);
		if (value != null)
			f.SetValue(null, value);
		return f.GetValue(null);
	}

	/// <summary>Clicks the middle of the button of that skin drawn in the last frame, then runs a frame.</summary>
	protected static void Click(string skin, string text = "")
	{
		GUIDrawn button = Engine.drawn.Single(d => d.kind == "Button" && d.skin == skin && d.text == text);
		Run(FormattableString.Invariant($"click {button.rect.x + button.rect.width / 2} {button.rect.y + button.rect.height / 2}"), "frames 1");
	}
}
