/*
 * Checks the scenes of the ads part other than driving: home-screen buttons and fonts, loading
 * text by language pref, text sizing, the question scene's highlighted buttons and answer check,
 * and the link that opens a URL.
 */
using Xunit;

public class Part002Tests
{
	[Theory]
	[InlineData(600, 360, "LoadLevel main_menu")]
	[InlineData(600, 270, "OpenURL market://details?id=com.example.truckdelivery")]
	[InlineData(600, 180, "OpenURL https://play.google.com/store/apps/developer?id=exampledeveloper")]
	[InlineData(600, 80, "Quit")]
	public void HomeScreenButtonsDoTheirJob(int x, int y, string done)
	{
		var output = Play.Run(new Host("002_GoogleMobileAds", "anasayfa"), "click " + x + " " + y + "\nframe");
		Assert.Equal(done, output.Trim());
	}

	[Fact]
	public void HomeScreenIsInEnglishScalesItsFontAndSaysLoadingOnPlay()
	{
		// After the resize, (1200, 720) is the PLAY button scaled up from (600, 360), and pressing
		// it changes its label to LOADING.. in the next frame.
		var output = Play.Run(new Host("002_GoogleMobileAds", "anasayfa"), "frame\nshow\nscreen 1600 960\nclick 1200 720\nframe\nframe\nshow");
		Assert.Equal(new[] { "PLAY\" size 25", "TRUCK DELIVERY\" size 25", "MORE\" size 25", "EXIT\" size 25",
			"LOADING..\" size 50", "TRUCK DELIVERY\" size 50", "MORE\" size 50", "EXIT\" size 50" }, Play.Found(output, "Button [^\"]*\"(.*)"));
	}

	[Theory]
	[InlineData("pref dil eng", "LOADING..")]
	[InlineData("pref dil tr", "YUKLENIYOR..")]
	[InlineData("pref dil ru", "НАГРУЗКА..")]
	[InlineData("pref dil alman", "LADEN..")]
	[InlineData("", "Loading...")]
	public void LoadingTextFollowsTheLanguagePref(string pref, string text)
	{
		// With no dil pref the scene's own Loading... text stays.
		var output = Play.Run(new Host("002_GoogleMobileAds", "loading"), pref + "\nframe\nshow");
		Assert.Equal(new[] { text }, Play.Found(output, "GUIText \"(.*)\""));
	}

	[Fact]
	public void TextSizeFollowsTheWidthEveryFrameAndResultLabelMoves()
	{
		// The font is 22 at width 800 and 44 at 1600, and the label's position is checked too.
		var output = Play.Run(new Host("002_GoogleMobileAds", "loading"), "frame\nshow\nscreen 1600 960\nframe\nshow");
		Assert.Equal(new[] { "(0.5, 0.7, 0) rot (0, 0, 0): GUIText \"Loading...\" size 22", "(0.5, 0.7, 0) rot (0, 0, 0): GUIText \"Loading...\" size 44" },
			Play.Found(output, "ResultLabel (.*), loadingyazidil"));
	}

	[Fact]
	public void QuadButtonHighlightsUnderThePointer()
	{
		var output = Play.Run(new Host("002_GoogleMobileAds", "soru"), "mouse 400 240\nframe\nshow\nmouse 10 10\nframe\nshow");
		// The renderer takes the highlight material only while the pointer is over the quad's
		// rect, x 300 to 500 and y 200 to 280.
		Assert.Equal(new[] { "quad highlight", "quad" }, Play.Found(output, "Renderer ([a-z ]*)"));
	}

	[Theory]
	[InlineData("click 400 240", "dogru")]
	[InlineData("touch Began 400 240", "dogru")]
	[InlineData("touch Moved 400 240", "")]
	[InlineData("click 10 10", "")]
	public void QuadButtonSendsItsMessageOnAClickOrTouchOnIt(string input, string logged)
	{
		// A click or a touch that begins on the quad sends the message; a moved touch or a click
		// elsewhere logs nothing.
		Assert.Equal(logged, Play.Run(new Host("002_GoogleMobileAds", "soru"), input + "\nframe").Trim());
	}

	[Fact]
	public void AnswerCheckIsWrongUnlessTheLabelReadsMouseExactly()
	{
		var host = new Host("002_GoogleMobileAds", "soru");
		// The label reads mouse in lower case, and the answer still counts as wrong, so the
		// comparison is case-sensitive.
		UnityEngine.Object.FindObjectOfType<UILabel>().text = "mouse";
		Assert.Equal("yanlis", Play.Run(host, "click 400 240\nframe").Trim());
	}

	[Fact]
	public void UrlHighlightsUnderThePointerAndOpensOnAClickOrTouch()
	{
		var output = Play.Run(new Host("002_GoogleMobileAds", "soru"), "mouse 400 80\nframe\nshow\nmouse 10 10\nframe\nshow\nclick 400 80\nframe\ntouch Began 400 80\nframe\nclick 10 10\nframe");
		// The link text turns white under the pointer and back to black away from it; a click and
		// a touch each open it once, and a click outside does nothing.
		Assert.Equal(new[] { "RGBA(1, 1, 1, 1)", "RGBA(0, 0, 0, 1)" }, Play.Found(output, "\" (RGBA.*),"));
		Assert.Equal(new[] { "https://example.com/help", "https://example.com/help" }, Play.Found(output, "OpenURL (.*)"));
	}

	[Fact]
	public void EmptyUrlOpensTheTextItDisplays()
	{
		var host = new Host("002_GoogleMobileAds", "soru");
		// With the URL emptied, the link opens the text it shows instead.
		UnityEngine.Object.FindObjectOfType<ClickableURL>().url = "";
		Assert.Equal("OpenURL example.com/help", Play.Run(host, "click 400 80\nframe").Trim());
	}
}
