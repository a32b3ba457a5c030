/*
 * Checks the home screen of the first part: each button's action, font scaling with screen width,
 * the icon's pulse and the back-to-menu graphic's input on each platform.
 */
using Xunit;

public class Part001Tests
{
	[Theory]
	[InlineData(600, 360, "LoadLevel main_menu")]
	[InlineData(600, 270, "OpenURL market://details?id=com.driftparking.park013d")]
	[InlineData(600, 180, "OpenURL market://search?q=pub:\"examplestudio\"")]
	[InlineData(700, 460, "OpenURL http://privacy.example/studiopolicy.html")]
	[InlineData(600, 80, "Quit")]
	[InlineData(60, 420, "OpenURL market://details?id=com.nwdrftcarx.xcarracefree3ddriftt")]
	public void HomeScreenButtonsDoTheirJob(int x, int y, string done)
	{
		// The trimmed output must be exactly that one action, so a click must trigger nothing
		// else.
		var output = Play.Run(new Host("001_part", "anasayfa"), "click " + x + " " + y + "\nframe");
		Assert.Equal(done, output.Trim());
	}

	[Fact]
	public void ButtonFontScalesWithWidth()
	{
		var output = Play.Run(new Host("001_part", "anasayfa"), "frame\nshow\nscreen 1600 960\nframe\nshow");
		// Width 800 gives size 25 and width 1600 gives 50, so the size grows in step with the
		// width.
		Assert.Equal(new[] { "25", "50" }, Play.Found(output, "\"PLAY\" size (\\d+)"));
	}

	[Fact]
	public void IconPulsesUpFor35FramesThenBack()
	{
		var output = Play.Run(new Host("001_part", "anasayfa"), "frame 35\nshow\nframe\nshow\nframe\nshow\nframe 34\nshow\nframe\nshow\nframe\nshow");
		// The icon grows to 137.08 over 35 frames, holds for a frame, then shrinks by 0.4 a frame
		// down to 123.08 and turns back up.
		Assert.Equal(new[] { "137.08", "137.08", "136.68", "123.08", "123.08", "123.48" }, Play.Found(output, "Button \\(10, 10, ([\\d.]+),"));
	}

	[Theory]
	[InlineData("Android", "touch Began 20 20", true)]
	[InlineData("IPhonePlayer", "touch Began 20 20", true)]
	[InlineData("Android", "touch Moved 20 20", false)]
	[InlineData("Android", "touch Began 200 200", false)]
	[InlineData("Android", "click 20 20", false)]
	[InlineData("WindowsPlayer", "click 20 20", true)]
	[InlineData("WindowsPlayer", "click 200 200", false)]
	[InlineData("WindowsPlayer", "touch Began 20 20", false)]
	public void BackToMenuGraphicLoadsMenuOnItsPlatformsInput(string platform, string input, bool loads)
	{
		// The graphic covers x 10 to 74 and y 10 to 74; on Android and iPhone only a touch that
		// begins inside counts, on Windows only a click.
		var output = Play.Run(new Host("001_part", "anasayfa"), "platform " + platform + "\n" + input + "\nframe");
		Assert.Equal(loads ? "LoadLevel main_menu" : "", output.Trim());
	}
}
