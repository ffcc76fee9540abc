/*
 * Registers a builder for each scene name with Engine, which runs it when that scene loads, before
 * any Awake or Main. The six menu-style scenes are each one object named after the scene that
 * carries the script of the same name. The three driving levels share Level, which differs only by
 * class-name prefix, wheel script and barrier names. Obj creates and parents objects and attaches
 * scripts through Scripts, which finds classes by name through reflection and fills their skin,
 * style and texture fields. Set then writes inspector values onto the first script that declares
 * the field.
 */
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scenes, built in code: the .unity files are not in the project, so each builder creates the
/// objects with the names, hierarchy, components and inspector values that the scripts look up.
/// The art is not in the project either: skins, styles and textures are blank placeholders named
/// after their fields.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		foreach (string name in new[] { "splash", "menu", "about_us", "replay1", "replay2", "replay3" })
		{
			// Each pass takes its own copy, so each builder keeps its own scene name.
			string script = name;
			// A wrong class name throws only when this builder runs at load time, because Scripts
			// asks for the type with throwOnError set.
			Engine.scenes[name] = () => Obj(script, null, script);
		}
		// The prefix picks the level's classes: "" gives car_controll_script, while "l2_" gives
		// l2_car_controll_script.
		Engine.scenes["DemoAndroid"] = () => Level("", "WheelScriptAndroid", "polySurface20");
		Engine.scenes["l2_DemoAndroid"] = () => Level("l2_", "WheelScriptAndroid1", "polySurface74", "polySurface76", "polySurface79");
		Engine.scenes["l3_DemoAndroid"] = () => Level("l3_", "WheelScriptAndroid2", "polySurface74", "polySurface79");
	}

	/// <summary>One builder for the three levels, given the level's class prefix, wheel script and barriers.</summary>
	static void Level(string p, string wheelScript, params string[] barriers)
	{
		// The truck carries the level's root scripts. The wheel scripts find it by this name and
		// reach these scripts through transform.root.
		GameObject truck = Obj("dineshki gadi", null, p + "car_controll_script", p + "GUI_btn", p + "game_over", p + "collision", p + "collisionss");
		truck.transform.position = new Vector3(0, 1, 0);
		truck.AddComponent<Rigidbody>();
		// Only the unprefixed level gets the touch, brake and nitro scripts, along with a
		// rectangle for the brake button.
		if (p == "")
		{
			Scripts(truck, "TochScript", "CarControleScript", "CarControleNitro");
			Set(truck, "buttonBrake", new Rect(540, 600, 200, 80));
		}
		if (p == "l3_")
		{
			Scripts(truck, "stone_down");
			Obj("player car", truck).transform.position = truck.transform.position;
		}
		foreach (string w in new[] { "FL", "FR", "RL", "RR" })
		{
			GameObject wheel = Obj("Wheel" + w, truck, wheelScript, p + "collision_with_trala");
			// This is added after the wheel script, which reads the collider in Start. Start runs
			// on the first frame, once the scene is complete. The 0.4 radius feeds the wheel's
			// speed formula.
			wheel.AddComponent<WheelCollider>().radius = 0.4f;
			// Each wheel script declares its own enum type, so the value is parsed by name against
			// that field's type: front wheels get Steer and rear wheels get Motor.
			FieldInfo type = wheel.GetComponent(wheelScript).GetType().GetField("typeOfWheel");
			type.SetValue(wheel.GetComponent(wheelScript), Enum.Parse(type.FieldType, w[0] == 'F' ? "Steer" : "Motor"));
			Obj("Wheel" + w + "t", truck);
		}
		foreach (string name in new[] { "plane11", "Cube_collide", "Cube_col", "polySurface11", "polySurface22", "polySurface33", "polySurface44", "stop_point" })
			Obj(name, null);
		foreach (string name in barriers)
			Obj(name, null);
		for (int i = 1; i <= 10; i++)
		{
			GameObject cargo = Obj("obj" + i, null, p + "obj" + i + "_col");
			// i − 5 spreads obj1..obj10 along x from −4 to 5.
			cargo.transform.position = new Vector3(i - 5, 2, 0);
			cargo.AddComponent<Rigidbody>();
		}
		Set(Obj("loading spot", null, p + "object_up"), "speed", 2f);
		Set(Obj("timer", null, p + "timer"), "size", new Vector2(100, 40));
		Obj("particlesystem", null, p + "particlesystem").AddComponent<ParticleSystem>();
		foreach (string sound in new[] { "brake", "fire", "highspeed", "mediumspeed", "slowspeed", "stop" })
			Obj(sound + "_sound", null, p + "audio_with_" + sound + "_sound").AddComponent<AudioSource>();
		Obj("Main Camera", null, p + "cameraMove").transform.position = new Vector3(0, 8, -30);
		// The pedals carry no scripts. Player's touch command aims at the centre of the inset,
		// which for gass is (1160, 600).
		GUITexture gass = Pedal("gass", 1080), brack = Pedal("brack", 40);
		Set(truck, "gass", gass);
		Set(truck, "brack", brack);
		Set(truck, "gass_down", Pedal("gass_down", 1080));
		Set(truck, "brack_down", Pedal("brack_down", 40));
		if (p != "")
		{
			GameObject handle = Obj(p + "car_handle", null, p + "car_handle");
			handle.AddComponent<Rigidbody>();
			foreach (string name in new[] { "pTorus11", "pTorus33", "pTorus44", "pTorus55" })
				Set(handle, name, Obj(name, handle).AddComponent<WheelCollider>());
			foreach (string name in new[] { "pTorus1", "pTorus3", "pTorus4", "pTorus5" })
				Obj(name, handle);
			Set(handle, "gass", gass);
			Set(handle, "brack", brack);
		}
		if (p == "l3_")
		{
			foreach (string name in new[] { "stone1", "stone2", "stone3", "stone4", "stone5", "stone7", "stone8" })
				Obj(name, null).AddComponent<Rigidbody>().useGravity = false;
			foreach (string name in new[] { "stone_fall1", "stone_fall2", "stone_fall3" })
				Obj(name, null);
		}
	}

	static GUITexture Pedal(string name, float x)
	{
		GUITexture pedal = new GameObject(name).AddComponent<GUITexture>();
		pedal.pixelInset = new Rect(x, 520, 160, 160);
		return pedal;
	}

	static GameObject Obj(string name, GameObject parent, params string[] scripts)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		Scripts(go, scripts);
		return go;
	}

	/// <summary>Adds the scripts by class name; their skins, styles and textures get placeholders.</summary>
	static void Scripts(GameObject go, params string[] scripts)
	{
		foreach (string script in scripts)
		{
			// Types are looked up in the assembly that defines menu.
			Component c = go.AddComponent(typeof(menu).Assembly.GetType(script, true));
			// Only public instance fields of exactly these three types get placeholders; all other
			// fields keep their defaults.
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.FieldType == typeof(GUISkin))
					f.SetValue(c, new GUISkin { name = f.Name });
				else if (f.FieldType == typeof(GUIStyle))
					f.SetValue(c, new GUIStyle { name = f.Name });
				else if (f.FieldType == typeof(Texture2D))
					f.SetValue(c, new Texture2D(1, 1) { name = f.Name });
		}
	}

	/// <summary>An inspector value: the field on the first of the object's scripts that has it.</summary>
	static void Set(GameObject go, string field, object value)
	{
		// Components come back in the order they were added, so the first script that declares the
		// field wins. If no script declares it, the value is dropped without notice.
		foreach (Component c in go.GetComponents(typeof(MonoBehaviour)))
			if (c.GetType().GetField(field) != null)
			{
				c.GetType().GetField(field).SetValue(c, value);
				return;
			}
	}
}
