/*
 * Drives each of the three driving levels through player commands and checks how its scripts
 * answer: torques, drag, constraints, sounds, particles, GUI draws and level loads. Most tests are
 * theories over Levels, so one body covers all three levels, with the pedal touch phase and
 * barrier names varying by level. Tests that read a field of a level's own class reach it by class
 * name through reflection. Frame counts matter throughout: each "frames n" command advances n
 * frames, and Load has already run one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The three driving levels, each its own classes: DemoAndroid, l2_DemoAndroid, l3_DemoAndroid.
/// Level 2's pedals press on a touch that begins on them, the others' on a stationary one.
/// </summary>
public class LevelTests : Game
{
	/// <summary>
	/// Per level: the touch phase that presses a pedal, and the space-separated barrier names,
	/// whose order pairs with cargo obj1, obj2 and so on, and whose last one is the barrier the
	/// truck crashes into.
	/// </summary>
	public static TheoryData<string, string, string> Levels = new TheoryData<string, string, string>
	{
		{ "DemoAndroid", "Stationary", "polySurface20" },
		{ "l2_DemoAndroid", "Began", "polySurface74 polySurface76 polySurface79" },
		{ "l3_DemoAndroid", "Stationary", "polySurface74 polySurface79" },
	};

	/// <summary>
	/// Quoted because the truck's name holds a space, as other spaced names in the commands below
	/// are.
	/// </summary>
	const string Truck_ = "\"dineshki gadi\"";
	/// <summary>
	/// The truck's constraints while free: Z position and X and Y rotation locked, 8 + 16 + 32 =
	/// 56, against FreezeAll's 126 when frozen.
	/// </summary>
	const RigidbodyConstraints Free = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;

	/// <summary>
	/// The four wheel colliders that every pedal assertion checks.
	/// </summary>
	static string[] Wheels = { "WheelFL", "WheelFR", "WheelRL", "WheelRR" };

	/// <summary>
	/// Class-name prefix of a level: "" for DemoAndroid, else its first three characters, so
	/// "l2_DemoAndroid" gives "l2_".
	/// </summary>
	static string Prefix(string level)
	{
		return level == "DemoAndroid" ? "" : level.Substring(0, 3);
	}

	/// <summary>The drag the level's car script puts on the truck each frame.</summary>
	static float DragValue(string level)
	{
		// GetComponent(string) compares the component's class name exactly, so the "l3_" prefix
		// finds l3_car_controll_script.
		Component car = Obj("dineshki gadi").GetComponent(Prefix(level) + "car_controll_script");
		// Reflection, because each level's script is a different class with its own drag_value.
		return (float)car.GetType().GetField("drag_value").GetValue(car);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void Gas_drives_brake_brakes_then_reverses_wheels_turn_with_rpm_and_escape_returns_to_the_menu(string level, string press, string barriers)
	{
		Load(level);
		Run("touch gass " + press, "frames 2");
		Assert.False(Obj("gass").active);
		Assert.True(Obj("gass_down").active);
		Assert.All(Wheels, w => Assert.Equal(14, Wheel(w).motorTorque));
		Assert.Equal(0.001f, Truck.drag);

		// The first frame at rpm 60 sets the turn; the angles read after it are the baseline for
		// one further frame.
		Run("rpm 60", "frames 1");
		float right = Obj("WheelFRt").transform.eulerAngles.x, left = Obj("WheelFLt").transform.eulerAngles.x;
		Run("frames 1");
		// 60 rpm is 360 degrees a second, so 7.2 degrees a frame matches 50 frames a second; the
		// left wheel turns by the same amount with the opposite sign.
		Assert.Equal(7.2f, Obj("WheelFRt").transform.eulerAngles.x - right, 3);
		Assert.Equal(-7.2f, Obj("WheelFLt").transform.eulerAngles.x - left, 3);

		// Releasing gas and rolling forward at rpm 300 before braking makes the brake pedal brake
		// rather than reverse.
		Run("touch gass Ended", "rpm 300", "frames 1", "touch brack " + press, "frames 2");
		Assert.All(Wheels, w => Assert.Equal(100, Wheel(w).brakeTorque));
		Assert.Equal(0, Wheel().motorTorque);
		Assert.Equal(5, Truck.drag);
		// At rpm 7 the truck still counts as moving, so the brake holds; only rpm 0 turns the
		// brake pedal into reverse, with -14 motor torque and the brake let go.
		Run("rpm 7", "frames 1");
		Assert.Equal(100, Wheel().brakeTorque);
		Run("rpm 0", "frames 1");
		Assert.All(Wheels, w => Assert.Equal(-14, Wheel(w).motorTorque));
		Assert.Equal(0, Wheel().brakeTorque);

		Run("key escape", "frames 1");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void Speed_from_rpm_and_radius_plays_one_engine_sound_and_braking_the_brake_sound(string level, string press, string barriers)
	{
		Load(level);
		// Sounds lists only what plays, so each check also proves that exactly one sound plays;
		// -300 giving medium as 300 does shows direction does not count.
		Run("rpm 20", "frames 1");
		Assert.Equal("stop", Sounds());
		Run("rpm 100", "frames 1");
		Assert.Equal("slowspeed", Sounds());
		Run("rpm 300", "frames 1");
		Assert.Equal("mediumspeed", Sounds());
		Run("rpm 600", "frames 1");
		Assert.Equal("highspeed", Sounds());
		Run("rpm -300", "frames 1");
		Assert.Equal("mediumspeed", Sounds());
		// Braking at standstill plays the brake sound alone.
		Run("rpm 0", "touch brack " + press, "frames 1");
		Assert.Equal("brake", Sounds());
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void Speed_band_edges_keep_the_last_sound(string level, string press, string barriers)
	{
		Load(level);
		Run("rpm 100", "frames 1");
		// None of these rpms, the band edges plus 0 and 700, picks a sound, so the slowspeed
		// chosen at rpm 100 stays each time.
		foreach (int rpm in new[] { 0, 35, 243, 451, 700, -35, -243, -451 })
		{
			Run("rpm " + rpm, "frames 1");
			Assert.Equal("slowspeed", Sounds());
		}
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void Coasting_raises_drag_in_steps_by_frame_count_keeping_it_at_70_90_and_110(string level, string press, string barriers)
	{
		Load(level);
		// Starts at 1 because Load already ran the first frame.
		int frame = 1;
		// Pairs of frames since load and expected drag_value: 10 at 50, then 0.01 through 70, 0.1
		// through 90, 0.5 through 110 and 5.5 from 111, so each edge frame still keeps the earlier
		// step.
		foreach (var step in new[] { (50, 10f), (51, 0.01f), (70, 0.01f), (71, 0.1f), (90, 0.1f), (91, 0.5f), (110, 0.5f), (111, 5.5f), (140, 5.5f) })
		{
			// Runs only the frames up to the next checkpoint, e.g. 49 to reach frame 50, then 1 to
			// reach 51.
			Run("frames " + (step.Item1 - frame));
			frame = step.Item1;
			Assert.Equal(step.Item2, DragValue(level));
		}
		// After gas is held for a frame and released, 50 coasting frames still leave the driving
		// value 0.001, not a coasting step.
		Run("touch gass " + press, "frames 1", "touch gass Ended", "frames 50");
		Assert.Equal(0.001f, DragValue(level));
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void An_ended_touch_anywhere_releases_both_pedals(string level, string press, string barriers)
	{
		Load(level);
		// Both pedals pressed; then a single Ended touch on gas returns both to their up images.
		Run("touch gass " + press, "touch brack " + press, "frames 2");
		Assert.True(Obj("gass_down").active && Obj("brack_down").active);
		Run("touch gass Ended", "frames 2");
		Assert.True(Obj("gass").active && Obj("brack").active);
		Assert.False(Obj("gass_down").active || Obj("brack_down").active);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void The_intro_plane_moves_until_the_truck_meets_Cube_col_which_removes_it_and_the_start_dialog(string level, string press, string barriers)
	{
		Load(level);
		// Five frames move plane11 by -1 in x and +0.45 in y, which is -0.2 and +0.09 a frame.
		Vector3 start = Obj("plane11").transform.position;
		Run("frames 5");
		Assert.Equal(start.x - 1, Obj("plane11").transform.position.x, 3);
		Assert.Equal(start.y + 0.45f, Obj("plane11").transform.position.y, 3);
		Assert.Equal(level == "DemoAndroid" ? 1 : 0, Drawn("dialog_box").Length);
		Run("hit " + Truck_ + " Cube_col", "frames 2");
		// GameObject.Find skips inactive and destroyed objects, so null covers either way of
		// removal.
		Assert.Null(GameObject.Find("plane11"));
		Assert.Null(GameObject.Find("Cube_collide"));
		Assert.Empty(Drawn("dialog_box"));
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void A_wheel_on_the_stop_point_freezes_the_truck_with_drag_50_and_leaving_frees_it(string level, string press, string barriers)
	{
		Load(level);
		// A wheel on stop_point freezes the whole truck; leaving restores the free constraints,
		// not none.
		Run("hit WheelRL stop_point", "frames 2");
		Assert.Equal(RigidbodyConstraints.FreezeAll, Truck.constraints);
		Assert.Equal(50, Truck.drag);
		Run("leave WheelRL stop_point", "frames 1");
		Assert.Equal(Free, Truck.constraints);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void A_crash_silences_the_engine_plays_fire_ends_input_freezes_bursts_and_offers_replay_and_exit(string level, string press, string barriers)
	{
		string barrier = barriers.Split(' ').Last();
		Load(level);
		// A frame at rpm 100 first starts an engine sound, so fire being the only sound after the
		// crash shows the engine was silenced.
		Run("rpm 100", "frames 1", "rpm 0", "hit " + Truck_ + " " + barrier, "frames 1");
		Assert.Equal("fire", Sounds());
		Assert.Equal(RigidbodyConstraints.FreezeAll, Truck.constraints);
		Assert.Equal(5000, Get<ParticleSystem>("particlesystem").particleCount);
		Run("touch gass " + press, "frames 1");
		Assert.Equal(0, Wheel().motorTorque);
		// Replay and exit appear on the 50th frame after the crash: 1 + 48 frames draw neither,
		// one more draws both.
		Run("frames 48");
		Assert.Empty(Drawn("replay"));
		Run("frames 1");
		Assert.Single(Drawn("replay"));
		Assert.Single(Drawn("exit"));

		// Replay reloads the same level with its statics reset, so gas drives again and the
		// particles start at 0.
		Click("replay");
		Assert.Equal(level, Application.loadedLevelName);
		Run("frames 1", "touch gass " + press, "frames 1");
		Assert.Equal(14, Wheel().motorTorque);
		Assert.Equal(0, Get<ParticleSystem>("particlesystem").particleCount);

		Run("hit " + Truck_ + " " + barrier, "frames 51");
		Click("exit");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void Cargo_meeting_a_barrier_is_frozen_and_hidden(string level, string press, string barriers)
	{
		Load(level);
		string[] names = barriers.Split(' ');
		// Cargo objN meets barrier N of the list; obj10 meets none and stays shown, and the truck
		// stays free.
		for (int i = 0; i < names.Length; i++)
		{
			Run("hit obj" + (i + 1) + " " + names[i], "frames 1");
			Assert.False(Obj("obj" + (i + 1)).active);
			Assert.Equal(RigidbodyConstraints.FreezeAll, Get<Rigidbody>("obj" + (i + 1)).constraints);
		}
		Assert.True(Obj("obj10").active);
		Assert.Equal(Free, Truck.constraints);
	}

	[Theory]
	[InlineData("DemoAndroid", "Stationary", "replay1", -946.4447f)]
	[InlineData("l2_DemoAndroid", "Began", "replay2", -1472.63f)]
	[InlineData("l3_DemoAndroid", "Stationary", "replay3", -1472.63f)]
	public void The_loading_spot_counts_down_only_with_the_truck_on_it_then_lifts_the_cargo_and_loads_the_results(string level, string press, string results, float targetX)
	{
		Load(level);
		Run("frames 150");
		Assert.Empty(Drawn("progressBarFull"));
		Run("hit " + Truck_ + " \"loading spot\"", "frames 1");
		Assert.Equal("stop", Sounds());
		Assert.Equal(RigidbodyConstraints.FreezeAll, Truck.constraints);
		Assert.Equal(0, Get<ParticleSystem>("particlesystem").particleCount);
		// The countdown group starts 100 wide and narrows to 0 while the truck stays on the spot.
		Assert.Equal(100, Engine.drawn.Last(d => d.kind == "Group").rect.width);
		Run("touch gass " + press, "frames 1");
		Assert.Equal(0, Wheel().motorTorque);

		int frames = 0;
		// Capped at 400 frames so a bar that never empties fails the range check instead of
		// looping forever.
		while (Engine.drawn.Last(d => d.kind == "Group").rect.width > 0 && frames++ < 400)
			Run("frames 1");
		Assert.InRange(frames, 200, 250);
		float x = Obj("obj1").transform.position.x;
		// One frame after the bar empties the cargo lifts: obj1 moves 2 to the left and obj10
		// loses gravity.
		Run("frames 1");
		Assert.Equal(x - 2, Obj("obj1").transform.position.x, 1);
		Assert.False(Get<Rigidbody>("obj10").useGravity);
		// The results screen loads on the 199th frame after the lift frame.
		Run("frames 198");
		Assert.Equal(level, Application.loadedLevelName);
		Run("frames 1");
		Assert.Equal(results, Application.loadedLevelName);
	}

	[Theory]
	[InlineData("DemoAndroid", "timer", "object_up")]
	[InlineData("l2_DemoAndroid", "l2_timer", "l2_object_up")]
	[InlineData("l3_DemoAndroid", "l3_timer", "l3_object_up")]
	public void The_countdown_runs_the_allowed_time_set_in_the_inspector(string level, string timer, string objectUp)
	{
		// Wraps the registered scene builder so allowedTime is set on the timer object after the
		// scene's objects exist, as an inspector value would be.
		System.Action build = Engine.scenes[level];
		Engine.scenes[level] = () =>
		{
			build();
			Component countdown = Obj("timer").GetComponent(timer);
			countdown.GetType().GetField("allowedTime").SetValue(countdown, 2);
		};
		Load(level);
		// With allowedTime 2 the lift has not happened 148 frames after the truck reaches the
		// spot, and has two frames later.
		Run("hit " + Truck_ + " \"loading spot\"", "frames 148");
		Assert.Equal(false, Static(objectUp, "lift_cargo"));
		Run("frames 2");
		Assert.Equal(true, Static(objectUp, "lift_cargo"));
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void Each_cargo_piece_the_collecting_truck_meets_is_hidden_and_scores_ten_shown_with_the_bar(string level, string press, string barriers)
	{
		Load(level);
		// Each piece met hides at once and scores 10; the score label shows only once the truck
		// reaches the loading spot, here as 20.
		Run("hit " + Truck_ + " obj1", "hit " + Truck_ + " obj7", "frames 1");
		Assert.False(Obj("obj1").active || Obj("obj7").active);
		Assert.True(Obj("obj2").active);
		Assert.DoesNotContain(Engine.drawn, d => d.kind == "Label");
		Run("hit " + Truck_ + " \"loading spot\"", "frames 1");
		// The pattern allows any run of spaces between the word and the number.
		Assert.Matches("^Score +20$", Engine.drawn.Single(d => d.kind == "Label").text);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void The_camera_follows_the_truck_x_and_its_y_plus_7(string level, string press, string barriers)
	{
		Load(level);
		// Truck moved to (25,4,3): the camera takes x 25, y 4 + 7 = 11, and keeps its own z of
		// -30.
		Assert.Contains("\"Main Camera\" pos (25,11,-30)", Run("move " + Truck_ + " 25 4 3", "frames 1", "show"));
	}

	[Theory]
	[InlineData("l2_DemoAndroid")]
	[InlineData("l3_DemoAndroid")]
	public void The_car_handle_ramps_torque_by_frames_while_gas_is_held_brakes_two_wheels_and_releases_on_ended(string level)
	{
		Load(level);
		// Held gas ramps torque with frames held: 0.25 after 2 frames, 1 after 22, 3 after 62, 4.5
		// after 92; the "hello" label shows the current value.
		Run("touch gass Stationary", "frames 2");
		Assert.Equal(0.25f, Wheel("pTorus33").motorTorque, 4);
		Assert.Contains(Engine.drawn, d => d.text == "hello 0.25");
		Run("frames 20");
		Assert.Equal(1, Wheel("pTorus55").motorTorque, 4);
		Assert.True(Obj("pTorus1").transform.eulerAngles.z > 1);
		Assert.Equal(Obj("pTorus1").transform.eulerAngles.z, Obj("pTorus5").transform.eulerAngles.z);
		Run("frames 40");
		Assert.Equal(3, Wheel("pTorus33").motorTorque, 4);
		Run("frames 30");
		Assert.Equal(4.5f, Wheel("pTorus33").motorTorque, 4);
		// Brake puts 50 on pTorus11 and pTorus44 only; pTorus33 gets none.
		Run("touch brack Stationary", "frames 1");
		Assert.Equal(50, Wheel("pTorus11").brakeTorque);
		Assert.Equal(50, Wheel("pTorus44").brakeTorque);
		Assert.Equal(0, Wheel("pTorus33").brakeTorque);
		Run("touch gass Ended", "frames 1");
		Assert.Equal(0, Wheel("pTorus33").motorTorque);
		Assert.Equal(0, Wheel("pTorus11").brakeTorque);
		Assert.Equal(0, Wheel("pTorus44").brakeTorque);
		Assert.DoesNotContain(Engine.drawn, d => d.text.StartsWith("hello"));
	}

	[Fact]
	public void Level_three_rock_trap_drops_the_stones_and_a_falling_stone_ends_the_run()
	{
		Load("l3_DemoAndroid");
		// Meeting stone1 switches gravity on for the listed stones; meeting stone_fall3 then
		// freezes the truck and, 51 frames later, offers replay and exit.
		Run("hit " + Truck_ + " stone1", "frames 1");
		Assert.All(new[] { "stone1", "stone2", "stone3", "stone4", "stone5", "stone7", "stone8" }, s => Assert.True(Get<Rigidbody>(s).useGravity));
		Run("hit " + Truck_ + " stone_fall3", "frames 1");
		Assert.Equal(RigidbodyConstraints.FreezeAll, Truck.constraints);
		Run("frames 50");
		Assert.Single(Drawn("exit"));
		Click("replay");
		Assert.Equal("l3_DemoAndroid", Application.loadedLevelName);
		// Replay must also clear level three's own last flag.
		Assert.False(l3_GUI_btn.last);
	}

	[Fact]
	public void TochScript_brake_button_or_Y_sets_the_car_braked()
	{
		Load("DemoAndroid");
		// Meeting Cube_col first removes the start dialog, as the intro test shows.
		Run("hit " + Truck_ + " Cube_col", "frames 1");
		// A click away from the Brake button leaves the car unbraked.
		Run("click 500 640", "frames 1");
		Assert.DoesNotContain(" braked", Run("show"));
		Click("default", "Brake");
		Assert.Contains(" braked\n", Run("show"));
		// A fresh load, then the Y key alone, also brakes.
		Load("DemoAndroid");
		Assert.Contains(" braked\n", Run("key y", "frames 1", "show"));
	}
}
