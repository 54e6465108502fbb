// One short test a job, driving the scripts through the player's commands. The stand-ins' state is
// static, so every test lies in this one class, which xunit runs one test at a time.
using System;
using System.IO;
using UnityEngine;
using Xunit;
using N = System.Numerics;

public class Jobs {
	/// <summary>
	/// The constructor runs before each test and resets the static input, scene and prefs. Cleared
	/// prefs make ButtonInput see a first run. The AirScript count is not reset here.
	/// </summary>
	public Jobs() {
		GameObject.DestroyAll();
		Input.held.Clear();
		Input.axes.Clear();
		PlayerPrefs.prefs.Clear();
	}

	/// <summary>
	/// The scene lives in static state, so successive Play calls within one test continue with the
	/// same objects.
	/// </summary>
	static string Play(string commands) {
		var output = new StringWriter();
		Player.Run(new StringReader(commands), output);
		return output.ToString();
	}

	/// <summary>
	/// Reads a public field by reflection from the component whose class name is given; the cast
	/// requires a float field.
	/// </summary>
	static float Field(string obj, string type, string field) {
		var component = GameObject.Find(obj).GetComponent(type);
		return (float)component.GetType().GetField(field).GetValue(component);
	}

	[Theory]
	[InlineData("ControlerChoose", "Snakebyte controller", "SnakebyteDefault")]
	[InlineData("ControlerChoose", "bluetooth keyboard", "PutInDevice_kb")]
	[InlineData("NextButton", "Snakebyte\\nKeyboard+Mouse", "PutInDevice_sb")]
	[InlineData("NextButton", "Snakebyte\\ndefault", "PutInDevice_sb_default")]
	[InlineData("PutInDeviceNext_kb", "next", "AdjustLenses_kb")]
	[InlineData("PutInDeviceNext_sb", "next", "AdjustLenses_sb")]
	[InlineData("PutInDeviceNext_sb_default", "next", "AdjustLenses_sb_default")]
	[InlineData("FirstButton", "next", "AdjustLenses_kb")]
	[InlineData("ChooseControlls", "1", "")]
	[InlineData("ChooseControlls", "4", "")]
	[InlineData("gettouch", "next", "Spaceshuttle_sb_control")]
	[InlineData("gettouch_default", "next", "Spaceshuttle_sb_control_default")]
	public void ButtonLoadsItsLevel(string script, string label, string level) {
		// One frame draws the buttons and the click loads the level. Loading clears the scene, so
		// Menu is gone afterwards. An empty level prints "loading level " followed by the newline.
		Assert.Equal("loading level " + level + "\n", Play($"object Menu {script}\nframes 1\nclick {label}"));
		Assert.Null(GameObject.Find("Menu"));
	}

	[Theory]
	[InlineData("ControlerChoose", "QUIT")]
	[InlineData("ExitProgramm", "Quit")]
	public void QuitButtonEndsThePlayer(string script, string label) {
		// The quit ends Run, so "object After" is never read.
		Assert.Equal("quit\n", Play($"object Menu {script}\nframes 1\nclick {label}\nobject After {script}"));
		Assert.Null(GameObject.Find("After"));
	}

	[Theory]
	[InlineData("gettouch", "J", "Spaceshuttle_sb_control")]
	[InlineData("gettouch_default", "J", "Spaceshuttle_sb_control_default")]
	[InlineData("GetSpaceBar", "Space", "Spaceshuttle_kb_control")]
	public void KeyLoadsItsLevel(string script, string key, string level) {
		// Five frames without the key print nothing. The second Play holds the key on the same
		// scene.
		Assert.Equal("", Play($"object Menu {script}\nframes 5"));
		Assert.Equal("loading level " + level + "\n", Play($"hold {key}\nframes 5"));
	}

	// The key raises the speed (sign 1) or lowers it (-1) up to its cap; the other key brakes.
	[Theory]
	[InlineData("daldetixcontrols", "UpArrow", "DownArrow", "forwardSpeed", -1)]
	[InlineData("daldetixcontrols_kb", "W", "S", "forwardSpeed", 1)]
	[InlineData("daldetixcontrols_kb", "A", "D", "strafeSpeed", 1)]
	[InlineData("daldetixcontrols_sb", "UpArrow", "DownArrow", "forwardSpeed", 1)]
	[InlineData("daldetixcontrols_sb", "LeftArrow", "RightArrow", "strafeSpeed", 1)]
	[InlineData("daldetixcontrols_sb_default", "UpArrow", "DownArrow", "forwardSpeed", 1)]
	public void FlightKeyBuildsCappedSpeed(string script, string key, string brake, string speed, int sign) {
		// Five held frames are expected to give five sounds and a speed of 5, which is 1 per
		// frame. The sign turns a falling speed positive for the check.
		Play($"object Ship {script} AudioSource\nhold {key}\nframes 5");
		var sound = GameObject.Find("Ship").GetComponent<AudioSource>();
		Assert.Equal(5, sound.plays);
		Assert.Equal(5, sign * Field("Ship", script, speed), 3);

		// After 100 frames in all the speed is capped near 20, checked between 19.99 and 21.
		Play($"frames 95\nrelease {key}");
		var held = GameObject.Find("Ship").transform.position;
		var plays = sound.plays;
		Assert.InRange(sign * Field("Ship", script, speed), 19.99f, 21f);
		Play("frames 10");
		// Once released, the ship keeps moving at its kept speed and no further sound plays.
		Assert.NotEqual(held, GameObject.Find("Ship").transform.position);
		Assert.Equal(plays, sound.plays);

		var before = Field("Ship", script, speed);
		// One frame of braking is expected to move the speed by exactly 1 toward zero.
		Play($"hold {brake}\nframes 1\nrelease {brake}");
		Assert.Equal(before - sign, Field("Ship", script, speed), 3);

		// A collision is expected to set the speed to 0, so the position stays the same over the
		// next 10 frames.
		Play("collide Ship");
		var stopped = GameObject.Find("Ship").transform.position;
		Play("frames 10");
		Assert.Equal(0, Field("Ship", script, speed));
		Assert.Equal(stopped, GameObject.Find("Ship").transform.position);
	}

	[Fact]
	public void SbDefaultAxesTurnAndStayInBounds() {
		// Both axes stay set for all 20 frames. Both speeds are expected to reach 19.99, with the
		// nose turned toward +x.
		Play("object Ship daldetixcontrols_sb_default AudioSource\naxis Forward 5\naxis Horizontal 1\nframes 20");
		Assert.Equal(19.99f, Field("Ship", "daldetixcontrols_sb_default", "forwardSpeed"));
		Assert.Equal(19.99f, Field("Ship", "daldetixcontrols_sb_default", "turnUpSpeed"));
		Assert.True(GameObject.Find("Ship").transform.forward.x > 0.05f);
	}

	[Fact]
	public void ButtonInputSavesTypedKey() {
		// Scrolling brings Forward onto the screen. The typed "x" is expected to be saved under
		// ForwardButton and shown as a label at (200, 700).
		Play("object Keys ButtonInput\nframes 1\nclick Scroll down\nclick Forward\ntype x\nframes 1");
		Assert.Equal("x", PlayerPrefs.GetString("ForwardButton"));
		Assert.Contains(new GUI.Control("label", "x", new Rect(200, 700, 400, 400)), GUI.drawn);
		// Done before a key is typed keeps the saved one.
		Play("click Forward\nframes 1");
		Assert.Equal("x", PlayerPrefs.GetString("ForwardButton"));

		// Scrolling back puts Forward at y 800 again, which is below the 768-high screen.
		Play("click Scroll up");
		Assert.Contains(new GUI.Control("button", "Forward", new Rect(0, 800, 200, 100)), GUI.drawn);
		Assert.Equal("loading level TestLevel\n", Play("click Done"));
	}

	[Fact]
	public void CustomControlsUseSavedKeysAndAxes() {
		// On a first run, the default keys steer.
		Play("object Keys ButtonInput\nframes 1\nclick Done");
		Assert.Equal("", Play("object Ship CustomControls\nhold W\nframes 50\nrelease W"));
		// Holding W for 50 frames, one second, ends at (0, 0, 1): one unit a second.
		Assert.Equal(Vector3.forward.ToString(), GameObject.Find("Ship").transform.position.ToString());

		// Three scroll steps bring "Rotate +X" on screen, and it is bound to t.
		Play("object Keys ButtonInput\nframes 1\nclick Scroll down\nclick Scroll down\nclick Scroll down\nclick Rotate +X\ntype t\nframes 1\nclick Done");
		Play("object Ship CustomControls\naxis Horizontal 1\naxis Vertical -1\nframes 50");
		var ship = GameObject.Find("Ship").transform;
		// One second at Horizontal 1 and Vertical -1 gives (1, -1, 0).
		Assert.Equal(new Vector3(1, -1, 0).ToString(), ship.position.ToString());

		// Turning about +x tips the forward direction down.
		Play("axis Horizontal 0\naxis Vertical 0\nhold T\nframes 50");
		// Fifty frames of T are expected to turn 10 degrees, so forward.y is about -0.174.
		Assert.Equal(-MathF.Sin(10 * MathF.PI / 180), ship.forward.y, 3);
	}

	[Fact]
	public void NextDrawsItsButton() {
		// Empty output means the click found a NEXT button on the screen.
		Assert.Equal("", Play("object Menu next\nframes 1\nclick NEXT"));
	}

	[Theory]
	[InlineData("EarthBehavior", -1, 0, 0, 1)]
	[InlineData("Sunbehavior", 0, 1, 0, 1)]
	[InlineData("SpaceSuitMenuBehavior", 1, -1, 1, 8.66)]
	[InlineData("cubecontrol", -1, 1, 1, 8.66)]
	public void SceneryTurnsAtItsRate(string script, float x, float y, float z, float degreesPerSecond) {
		Play($"object Thing {script}\nframes 50");
		// The expected turn is one second's worth at the given rate about the normalized axis. The
		// two rotations are compared by the length of their difference.
		var expected = N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(new N.Vector3(x, y, z)), degreesPerSecond * MathF.PI / 180);
		var turned = GameObject.Find("Thing").transform.rotation;
		Assert.True((expected - turned).Length() < 1e-3f, $"{turned} is not {expected}");
	}

	[Fact]
	public void CallAirpushStartsTheBannerOnce() {
		// The counter survives between tests, so the check is relative: five frames are expected
		// to start the banner exactly once.
		int before = AirScript.bottomBannerStarts;
		Assert.Equal($"AirScript: bottom banner started ({before + 1} in all)\n", Play("object Ads CallAirpush\nframes 5"));
		Assert.Equal(before + 1, AirScript.bottomBannerStarts);
	}

	[Fact]
	public void AdScriptsAskThePlugIns() {
		// Every object is built in one Play, so all of them exist before any tap.
		Play("object AdmobVNTISObject AdmobVNTIS\nobject AdmobVNTISInterstitialObject AdmobVNTIS_Interstitial\n"
			+ "object Show clickToShowBanner GUIText\nobject Hide clickToHideBanner\nobject Margin clickToShowMargin\n"
			+ "object Rules clickToShowRules\nobject Align clickToShowMarginAndThenAlign\nobject Interstitial clicktoloadinterstitial");
		var ads = GameObject.Find("AdmobVNTISObject").GetComponent<AdmobVNTIS>();

		Play("tap Show");
		Assert.True(ads.bannerShown);
		var written = Array.ConvertAll(GameObject.Find("Show").GetComponent<GUIText>().text.Split(' '), double.Parse);
		// The text is expected to hold two numbers: 307.2 and 230.4, which are 0.3 of 1024 and
		// 768.
		Assert.Equal(new[] { 307.2, 230.4 }, written, (a, b) => Math.Abs(a - b) < 1e-9);
		Play("tap Hide");
		Assert.False(ads.bannerShown);

		Play("tap Margin");
		Assert.Equal((0.3f, 0.3f), (ads.marginX, ads.marginY));
		Play("tap Rules");
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, ads.rules);
		Assert.Equal(2, ads.ruleCount);
		Play("tap Align");
		Assert.Equal((0.1f, 0f), (ads.marginX, ads.marginY));
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, ads.rules);
		Assert.Equal(1, ads.ruleCount);

		// Each tap counts once, so two taps give 2.
		Play("tap Interstitial\ntap Interstitial");
		Assert.Equal(2, GameObject.Find("AdmobVNTISInterstitialObject").GetComponent<AdmobVNTIS_Interstitial>().interstitialsShown);
	}

	[Fact]
	public void PlayerReportsWhatItCannotDo() {
		// Each failure is reported and the input goes on. The unknown type builds nothing, so "tap
		// Ship" finds no object.
		Assert.Equal("unknown type in: object Ship daldetixcontrols Engine\nno button QUIT on the screen\nunknown command fly\nno object Ship\n",
			Play("object Ship daldetixcontrols Engine\nclick QUIT\nfly\ntap Ship"));
		Assert.Null(GameObject.Find("Ship"));
		// A button drawn below the screen's edge can't be clicked.
		Assert.Equal("no button Forward on the screen\n", Play("object Keys ButtonInput\nframes 1\nclick Forward"));
	}
}
