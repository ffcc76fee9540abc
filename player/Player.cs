using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Does the Unity player's part for the scripts: loads the splash scene, then reads commands, one a
/// line, from standard input until the input ends or the game quits. Standard output is the screen;
/// Debug.Log goes to standard error.
/// </summary>
public static class Player
{
	public static void Main()
	{
		Scenes.Register();
		Engine.LoadLevel("splash");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Run(line, Console.Out);
	}

	/// <summary>One command: frames N, click X Y, touch NAME PHASE, key NAME, hit/stay/leave A B, rpm N, move NAME X Y Z, show.</summary>
	public static void Run(string line, TextWriter screen)
	{
		List<string> words = Words(line);
		if (words.Count == 0)
			return;
		string command = words[0] + " " + (words.Count - 1);
		float x, y, z;
		int n;
		string missing = null;
		GameObject a, b;
		TouchPhase phase;
		KeyCode key;
		if (command == "frames 1" && int.TryParse(words[1], out n))
			for (int i = 0; i < n && !Engine.quit; i++)
				Engine.Frame();
		else if (command == "click 2" && Number(words[1], out x) && Number(words[2], out y))
			Engine.Click(new Vector2(x, y));
		else if (command == "touch 2" && (a = Named(words[1], ref missing)) != null && Enum.TryParse(words[2], true, out phase))
		{
			GUITexture pedal = (GUITexture)a.GetComponent(typeof(GUITexture));
			if (pedal == null)
				screen.WriteLine(words[1] + " is not a GUITexture");
			else
				Engine.Touch(new Vector2(pedal.pixelInset.x + pedal.pixelInset.width / 2, pedal.pixelInset.y + pedal.pixelInset.height / 2), phase);
		}
		else if (command == "key 1" && Enum.TryParse(words[1], true, out key))
			Engine.Key(key);
		else if ((command == "hit 2" || command == "stay 2" || command == "leave 2") && (a = Named(words[1], ref missing)) != null && (b = Named(words[2], ref missing)) != null)
			Engine.Contact(a, b, words[0] == "hit" ? "OnCollisionEnter" : words[0] == "stay" ? "OnCollisionStay" : "OnCollisionExit");
		else if (command == "rpm 1" && Number(words[1], out x))
		{
			foreach (GameObject go in Engine.objects)
				foreach (WheelCollider wheel in go.GetComponents(typeof(WheelCollider)))
					wheel.rpm = x;
		}
		else if (command == "move 4" && (a = Named(words[1], ref missing)) != null && Number(words[2], out x) && Number(words[3], out y) && Number(words[4], out z))
			a.transform.position = new Vector3(x, y, z);
		else if (command == "show 0")
			Show(screen);
		else if (missing != null)
			screen.WriteLine("no object named " + missing);
		else
			screen.WriteLine("unknown command: " + line);
	}

	static bool Number(string word, out float value)
	{
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	static GameObject Named(string name, ref string missing)
	{
		GameObject found = Engine.objects.Find(go => go.name == name);
		if (found == null)
			missing = name;
		return found;
	}

	/// <summary>Words split at spaces; a name with spaces goes in double quotes.</summary>
	static List<string> Words(string line)
	{
		List<string> words = new List<string>();
		string[] parts = line.Trim().Split('"');
		for (int i = 0; i < parts.Length; i++)
			if (i % 2 == 1)
				words.Add(parts[i]);
			else
				words.AddRange(parts[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
		return words;
	}

	/// <summary>The screen: the scene, what the last frame drew, and each object's state.</summary>
	static void Show(TextWriter screen)
	{
		screen.WriteLine("scene " + Application.loadedLevelName + " time " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " listener pause " + AudioListener.pause);
		foreach (GUIDrawn drawn in Engine.drawn)
			screen.WriteLine("  gui " + drawn);
		foreach (GameObject go in Engine.objects)
		{
			string state = "  \"" + go.name + "\"" + (go.active ? "" : " inactive") + " pos " + go.transform.position;
			if (go.transform.eulerAngles.x != 0 || go.transform.eulerAngles.z != 0)
				state += " angles " + go.transform.eulerAngles;
			foreach (Component c in go.GetComponents(typeof(Component)))
			{
				if (c is Rigidbody)
					state += " rigidbody(drag " + c.rigidbody.drag + ", " + c.rigidbody.constraints + ", gravity " + c.rigidbody.useGravity + ")";
				else if (c is WheelCollider)
					state += " wheel(motor " + ((WheelCollider)c).motorTorque + ", brake " + ((WheelCollider)c).brakeTorque + ")";
				else if (c is AudioSource)
					state += ((AudioSource)c).isPlaying ? " audio playing" : " audio stopped";
				else if (c is ParticleSystem)
					state += " particles " + ((ParticleSystem)c).particleCount;
				else if (c is CarControleScript && ((CarControleScript)c).braked)
					state += " braked";
			}
			screen.WriteLine(state);
		}
	}
}
