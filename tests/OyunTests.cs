/*
 * Drives the driving scene of the ads part through Host with scripts of text commands, then
 * compares the pieces that Play.Found picks out of the printed output: steering-wheel angles,
 * wheel steer, camera switching, orbit, the pause menu, interstitials and unknown levels.
 */
using System.Linq;
using Xunit;

public class OyunTests
{
	/// <summary>
	/// Each call builds a new Host, which resets the shared engine, so tests do not see each
	/// other's prefs or time scale.
	/// </summary>
	static string Oyun(string input) { return Play.Run(new Host("002_GoogleMobileAds", "oyun"), input); }

	// Each touch goes to a frame of its own, as a finger's would.
	static string Touches(params string[] touches) { return string.Concat(touches.Select(t => "touch " + t + "\nframe\n")); }

	[Fact]
	public void SteeringWheelTurnsWritesTheWheelsAndComesBackWhenLetGo()
	{
		// After release the text still reads 22.5 while the wheel is drawn at 18.5, four degrees
		// back, and ten frames later both read 2.5; the steer checked, 1.875, is 22.5 divided by
		// 12.
		var output = Oyun(Touches("Began 60 200", "Moved 60 200", "Moved 90 200") + "frame\nshow\n" + Touches("Ended 90 200") + "frame\nshow\nframe 10\nshow");
		Assert.Equal(new[] { "22.5", "22.5", "2.5" }, Play.Found(output, "GUIText \"(.*)\""));
		Assert.Equal(new[] { "22.5", "18.5", "2.5" }, Play.Found(output, "direksiyon rot (.*)"));
		Assert.Equal(new[] { "1.875", "1.875" }, Play.Found(output, "steer (.*)").Take(2));
	}

	[Theory]
	[InlineData("Moved 300 300", "Ended 300 300")]
	[InlineData("Moved 90 200", "Canceled 90 200")]
	public void WheelComesBackWhenItsFingerLiftsOutsideOrIsCancelled(string move, string end)
	{
		// The wheel releases whether the finger ends outside it or is cancelled.
		var output = Oyun(Touches("Began 60 200", "Moved 60 200", "Moved 90 200", move, end) + "frame 10\nshow");
		Assert.Equal(new[] { "2.5" }, Play.Found(output, "GUIText \"(.*)\""));
	}

	[Theory]
	[InlineData(10, 130, "33.75")]
	[InlineData(130, 130, "11.25")]
	[InlineData(10, 10, "-11.25")]
	[InlineData(130, 10, "-33.75")]
	public void EachQuarterOfTheWheelTurnsByItsOwnSigns(int x, int y, string angle)
	{
		// The same drag of +30, +15 gives a different angle in each quarter of the wheel.
		var output = Oyun(Touches("Began " + x + " " + y, "Moved " + x + " " + y, "Moved " + (x + 30) + " " + (y + 15)) + "frame\nshow");
		Assert.Equal(new[] { angle }, Play.Found(output, "GUIText \"(.*)\""));
	}

	[Fact]
	public void WheelIsClampedTo360()
	{
		// Dragging round more than a full turn still leaves the wheel drawn at 360.
		var output = Oyun(Touches("Began 2 122", "Moved 2 122", "Moved 118 238", "Moved 122 238", "Moved 238 122", "Moved 238 118", "Moved 122 2") + "show");
		Assert.Equal(new[] { "360" }, Play.Found(output, "direksiyon rot (.*)"));
	}

	[Fact]
	public void CameraSwitchCyclesTopBackMain()
	{
		// (758, 438) lies in kameradegistir's area, x 726 to 790 and y 406 to 470; the pattern
		// matches only cameras Show lists, that is, active ones.
		var output = Oyun(string.Concat(Enumerable.Repeat(Touches("Began 758 438") + "show\n", 3)));
		Assert.Equal(new[] { "ust", "arka", "ana" }, Play.Found(output, "(?m)^(\\w+)camera "));
	}

	[Theory]
	[InlineData(false, "kamerakuresi", "sphere")]
	[InlineData(true, "kamerakuresi2", "sphere2")]
	public void DragOutsideTheControlsOrbitsTheCamera(bool tirkasasibaglimi, string kure, string sphere)
	{
		var host = new Host("002_GoogleMobileAds", "oyun");
		// The flag is set before the first frame, so the scene runs with it from the start.
		UnityEngine.Object.FindObjectOfType<cameraa>().tirkasasibaglimi = tirkasasibaglimi;
		var output = Play.Run(host, Touches("Began 400 300", "Moved 480 252") + "show");
		// The pattern keeps objects at the origin with a nonzero rotation; a drag of (+80, -48)
		// yaws one object by 40 and pitches the other by 40, and the flag picks which pair moves.
		Assert.Equal(new[] { kure + " (0, 0, 0) rot (0, 40, 0)", sphere + " (0, 0, 0) rot (40, 0, 0)" }, Play.Found(output, "(?m)^(\\w+ \\(0, 0, 0\\) rot \\((?!0, 0, 0\\)).*)$"));
	}

	[Fact]
	public void OrbitTiltIsKeptWithin0To70()
	{
		// A drag to the top tilts the sphere to 70, and one back to the bottom brings it to 0.
		var output = Oyun(Touches("Began 400 300", "Moved 400 0") + "show\n" + Touches("Moved 400 479") + "show");
		Assert.Equal(new[] { "70", "0" }, Play.Found(output, "(?m)^sphere .* rot \\((\\d+),"));
	}

	[Theory]
	[InlineData("click 40 440", "size 40")]
	[InlineData("touch Began 400 438", "size 25")]
	public void PauseShowsItsMenuAndEachChoiceDoesItsJob(string pause, string font)
	{
		var paused = Oyun(pause + "\nframe\nframe\nshow");
		Assert.Contains("timeScale 0", paused);
		// The menu font is 40 when the pause came by mouse click and 25 when it came by touch.
		Assert.Equal(new[] { "Resume Game", "Restart Game", "Main Menu" }, Play.Found(paused, "Button .* \"(.*)\" " + font));
		Assert.Contains("timeScale 1", Oyun(pause + "\nframe\nclick 400 360\nframe\nframe\nshow"));
		// Skip(1) drops the interstitial shown in the opening frame, as no crash count is stored
		// yet.
		Assert.Equal(new[] { "LoadLevel oyun", "ShowInterstitial oyun-interstitial", "pref carxx 2", "timeScale 1" },
			Play.Found(Oyun(pause + "\nframe\nclick 400 240\nframe\nframe\nshow"), "(?m)^(LoadLevel.*|Show.*|pref.*|timeScale.*)$").Skip(1));
		var menu = Oyun(pause + "\nframe\nclick 400 120\nframe\nframe\nshow");
		Assert.Equal(new[] { "LoadLevel anasayfa", "pref carxx 1", "timeScale 1" }, Play.Found(menu, "(?m)^(LoadLevel.*|pref.*|timeScale.*)$"));
		// The home screen's title shows that the menu choice really loaded anasayfa.
		Assert.Contains("\"TRUCK DELIVERY\"", menu);
	}

	[Theory]
	[InlineData("", true)]
	[InlineData("pref carpma 1", true)]
	[InlineData("pref carpma 3", true)]
	[InlineData("pref carpma 6", true)]
	[InlineData("pref carpma 10", true)]
	[InlineData("pref carpma 2", false)]
	public void InterstitialIsShownOnItsCrashCounts(string pref, bool shown)
	{
		// With no count stored, or a count of 1, 3, 6 or 10, the interstitial shows in the first
		// frame; a count of 2 shows none.
		Assert.Equal(shown ? "ShowInterstitial oyun-interstitial" : "", Oyun(pref + "\nframe").Trim());
	}

	[Fact]
	public void LevelTheHomeScreenLoadsButThePartLacksIsOnlyPrinted()
	{
		var output = Play.Run(new Host("002_GoogleMobileAds", "anasayfa"), "click 600 360\nframe\nframe\nshow");
		// main_menu is not in this part's scene table, so only the print happens and Show still
		// lists anasayfa.
		Assert.StartsWith("LoadLevel main_menu\nanasayfa ", output);
	}
}
