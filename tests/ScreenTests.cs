/*
 * Runs the non-driving screens, splash, menu, about and the three results screens, through player
 * commands and checks what each draws and which level it loads. The results test sets and reads
 * level-specific statics by class-name prefix, so one theory covers all three results screens and
 * their levels.
 */
using UnityEngine;
using Xunit;

/// <summary>The splash, menu, about and results screens.</summary>
public class ScreenTests : Game
{
	[Fact]
	public void Splash_lights_its_segments_after_the_first_second_then_shows_done_and_loads_the_menu_at_six_seconds()
	{
		// Loaded without Load, so no frame has run yet.
		Engine.LoadLevel("splash");
		// One segment is lit by frame 70, two by 80, all eight with the done text by 260; the menu
		// loads on frame 301, six seconds at 50 frames a second.
		Run("frames 70");
		Assert.Single(Drawn("progressBarFull"));
		Assert.Single(Drawn("progressBarEmpty"));
		Run("frames 10");
		Assert.Equal(2, Drawn("progressBarFull").Length);
		Run("frames 180");
		Assert.Equal(8, Drawn("progressBarFull").Length);
		Assert.Single(Drawn("progressBardone_text"));
		Assert.Empty(Drawn("progressBarEmpty"));
		Run("frames 40");
		Assert.Equal("splash", Application.loadedLevelName);
		Run("frames 1");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void Menu_play_loads_level_one_with_its_statics_reset_and_about_us_loads_the_about_screen()
	{
		Load("menu");
		// Set true first so the click proves play clears them.
		GUI_btn.last = true;
		timer.progressbar = true;
		object_up.lift_cargo = true;
		particlesystem.particle = true;
		Click("play");
		Assert.Equal("DemoAndroid", Application.loadedLevelName);
		Assert.False(GUI_btn.last || timer.progressbar || object_up.lift_cargo || particlesystem.particle);
		Run("frames 1", "touch gass Stationary", "frames 1");
		Assert.Equal(14, Wheel().motorTorque);

		Load("menu");
		Click("about_us");
		Assert.Equal("about_us", Application.loadedLevelName);
	}

	[Fact]
	public void Menu_sound_button_mutes_and_saves_then_the_sound_off_button_unmutes_and_a_saved_mute_holds_at_start()
	{
		Load("menu");
		Assert.Empty(Drawn("bgsound_off"));
		// Muting pauses the listener and saves 1 in sound_save; the next frame draws the off
		// button in place of the sound button.
		Click("bgsound");
		Assert.True(AudioListener.pause);
		Assert.Equal(1, PlayerPrefs.GetInt("sound_save"));
		Run("frames 1");
		Assert.Empty(Drawn("bgsound"));
		Click("bgsound_off");
		Assert.False(AudioListener.pause);
		Assert.Equal(0, PlayerPrefs.GetInt("sound_save"));
		Run("frames 1");
		Assert.Single(Drawn("bgsound"));

		// A saved 1 mutes as the menu starts, before any click.
		PlayerPrefs.SetInt("sound_save", 1);
		Load("menu");
		Assert.True(AudioListener.pause);
		Assert.Single(Drawn("bgsound_off"));
		Assert.Empty(Drawn("bgsound"));
	}

	[Fact]
	public void Escape_quits_from_the_menu_and_returns_to_it_from_the_about_screen()
	{
		Load("about_us");
		// Escape goes back to the menu from about; from the menu it quits.
		Run("key escape", "frames 1");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.False(Engine.quit);
		Run("frames 1", "key escape", "frames 1");
		Assert.True(Engine.quit);
	}

	/// <summary>
	/// Next Level cycles 1 to 2 to 3 and back to 1; p and next are the class-name prefixes of the
	/// current and next level.
	/// </summary>
	[Theory]
	[InlineData("replay1", "", "DemoAndroid", "l2_", "l2_DemoAndroid")]
	[InlineData("replay2", "l2_", "l2_DemoAndroid", "l3_", "l3_DemoAndroid")]
	[InlineData("replay3", "l3_", "l3_DemoAndroid", "", "DemoAndroid")]
	public void Results_screen_shows_the_score_replays_or_goes_on_with_statics_reset_and_hides_next_level_at_zero(string screen, string p, string level, string next, string nextLevel)
	{
		Static(p + "collisionss", "total_score", 30);
		Load(screen);
		// The score text holds two spaces before the number.
		Assert.Equal("Your Score:  30", Drawn("buttoncolor")[0].text);
		Static(p + "GUI_btn", "last", true);
		Static(p + "timer", "progressbar", true);
		Click("buttoncolor", "Play Again");
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(false, Static(p + "GUI_btn", "last"));
		Assert.Equal(false, Static(p + "timer", "progressbar"));

		Load(screen);
		Static(next + "GUI_btn", "last", true);
		Static(next + "object_up", "lift_cargo", true);
		Click("buttoncolor", "Next Level");
		Assert.Equal(nextLevel, Application.loadedLevelName);
		Assert.Equal(false, Static(next + "GUI_btn", "last"));
		Assert.Equal(false, Static(next + "object_up", "lift_cargo"));

		// With a score of 0 only the score and Play Again are drawn, so Next Level is hidden.
		Static(p + "collisionss", "total_score", 0);
		Load(screen);
		Assert.Equal(new[] { "Your Score:  0", "Play Again" }, System.Array.ConvertAll(Drawn("buttoncolor"), d => d.text));
		Run("key escape", "frames 1");
		Assert.Equal("menu", Application.loadedLevelName);
	}
}
