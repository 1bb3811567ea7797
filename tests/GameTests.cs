/*
 * Runs the scene through Program.Frame as a black box. The constructor resets state and reloads
 * the scene before each test. Play captures what the frames print, and each test then asserts on
 * those lines or on the scene and statics afterwards. Line picks the last matching printed line,
 * so the latest frame decides. Clips additionally checks that both animated objects agree on their
 * clip.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so every test stays in this one class, run one at a time.
public class GameTests
{
	public GameTests()
	{
		// Load rebuilds the objects but never touches these statics, so without this a pause,
		// quit, tilt or score from an earlier test would leak into the next one.
		GUIDisplayScoreJS.goldFishCount = 0;
		Time.timeScale = 1f;
		Application.isPlaying = true;
		Input.acceleration = Vector3.zero;
		Program.Load();
	}

	[Fact]
	public void EachGoldFishTouchedScoresOnceAndVanishes()
	{
		string shown = Play("OnTriggerEnter goldFish", "OnTriggerEnter goldFish");
		Assert.Contains("Box (1, 1, 310, 64) \"Score: 00200\"", shown);
		Assert.Contains("text \"Score: 0200\"", shown);
		// With three fish and two more touches, the fourth touch finds no goldFish, so Frame's
		// null check skips it and the score stays at three fish.
		shown = Play("OnTriggerEnter goldFish", "OnTriggerEnter goldFish");
		Assert.EndsWith("Score: 00300\"", Line(shown, "Box (1, 1, 310"));
		Assert.DoesNotContain(GameObject.scene, o => o.name == "goldFish");
	}

	[Fact]
	public void GuiMenuButtonPausesAndResumeButtonResumes()
	{
		string paused = Play("click 700 30");
		Assert.Contains("Box (1, 1, 800, 600)", paused);
		Assert.Contains("Button (300, 334, 146, 64)", paused);
		Assert.Contains("Button (300, 404, 146, 64)", paused);
		Assert.Contains("timeScale 0", paused);
		// An empty line still plays a full frame, showing that the pause holds with no input.
		Assert.Contains("timeScale 0", Play(""));
		// GUI.Button tests the click with half-open bounds: 350 lies in [300, 446) and 450 in
		// [404, 468), so this hits the button at (300, 404, 146, 64).
		Assert.Contains("timeScale 1", Play("click 350 450"));
		string resumed = Play("click 5 300");
		Assert.DoesNotContain("Box (1, 1, 800, 600)", resumed);
		Assert.DoesNotContain("Button (300,", resumed);
		Assert.Contains("timeScale 1", resumed);
	}

	[Fact]
	public void GuiQuitButtonQuitsWithTimeSetBack()
	{
		// The second click at 350, 370 falls in the rect (300, 334, 146, 64), since 334 <= 370 <
		// 398.
		Play("click 700 30", "click 350 370");
		Assert.False(Application.isPlaying);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void MenuTexturePausesAndPlayTextureResumes()
	{
		string paused = Play("OnMouseDown GUIMenuButton");
		Assert.Contains("texture pauseScreen", paused);
		Assert.Contains("texture GUIQuitButton", paused);
		Assert.Contains("texture GUIPlayButton", paused);
		Assert.Contains("timeScale 0", paused);
		string resumed = Play("OnMouseDown GUIMenuButton");
		Assert.DoesNotContain("texture pauseScreen", resumed);
		Assert.DoesNotContain("texture GUIQuitButton", resumed);
		Assert.DoesNotContain("texture GUIPlayButton", resumed);
		Assert.Contains("timeScale 1", resumed);
		Play("OnMouseDown GUIMenuButton");
		string played = Play("OnMouseDown GUIPlayButton");
		Assert.DoesNotContain("texture pauseScreen", played);
		Assert.Contains("texture GUIPlayButton", played);
		Assert.Contains("timeScale 1", played);
	}

	[Fact]
	public void FireTogglesPauseOncePerPress()
	{
		string paused = Play("fire");
		Assert.Contains("texture gamePaused", paused);
		Assert.Contains("timeScale 0", paused);
		// Frame clears pressed after the fire frame, so this empty frame checks that the pause
		// does not toggle again.
		Assert.Contains("timeScale 0", Play(""));
		string resumed = Play("fire");
		Assert.DoesNotContain("texture gamePaused", resumed);
		Assert.Contains("timeScale 1", resumed);
	}

	[Fact]
	public void MouseUpOnQuitTextureQuits()
	{
		Play("fire", "OnMouseUp GUIQuitButton");
		Assert.False(Application.isPlaying);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void TiltMovesPlayerCappedAtUnitAndNotWhilePaused()
	{
		Transform player = GameObject.Find("Player").transform;
		Play("tilt 0.5 -0.5");
		Assert.Equal("(0.5, 0.0, 0.5)", player.position.ToString());
		Play("tilt 3 4");
		Assert.Equal("(-0.3, 0.0, 1.1)", player.position.ToString());
		// Tilt is never cleared, so the empty frame would move the player, but timeScale 0 makes
		// deltaTime 0 and the position holds.
		Play("fire", "");
		Assert.Equal("(-0.3, 0.0, 1.1)", player.position.ToString());
	}

	[Fact]
	public void ClipFollowsControllerVelocity()
	{
		Assert.Equal("run", Clips("move 2 0 0"));
		Assert.Equal("run", Clips("move 0.5 0 0"));
		Assert.Equal("idle", Clips("move 0 -5 0"));
		Assert.Equal("idle", Clips("move 0.5 0 0"));
		Assert.Equal("jump", Clips("move 2 2 0"));
	}

	[Fact]
	public void HoverSwapsButtonTexture()
	{
		Assert.Contains("texture GUIMenuButton hover", Play("OnMouseEnter GUIMenuButton"));
		// The whole output must lack "hover", so the exit restored the normal texture.
		Assert.DoesNotContain("hover", Play("OnMouseExit GUIMenuButton"));
	}

	[Fact]
	public void ScoreTextTakesColourAtStart()
	{
		// The expected colour is the TextColor that Load sets, (1, 0.8, 0, 1), printed by Color's
		// F3 format.
		Assert.Contains("text \"Score: 0000\" RGBA(1.000, 0.800, 0.000, 1.000)", Play(""));
	}

	[Fact]
	public void UnknownLinesAndNamesChangeNothing()
	{
		// "jump" matches no case, "tilt a b" fails Numbers, and both "nobody" lines find no
		// object, so all four frames only run Update and OnGUI.
		string shown = Play("jump", "tilt a b", "OnMouseDown nobody", "OnTriggerEnter nobody");
		Assert.Equal("Player idle (0.0, 0.0, 0.0)", Line(shown, "Player"));
		Assert.Equal(0, GUIDisplayScoreJS.goldFishCount);
		Assert.Equal(1f, Time.timeScale);
	}

	// Plays the lines as frames and returns what they print.
	private static string Play(params string[] lines)
	{
		StringWriter output = new StringWriter();
		// A new writer per call means the returned text holds only these frames' output.
		Console.SetOut(output);
		foreach (string line in lines)
		{
			Program.Frame(line);
		}
		return output.ToString();
	}

	// Plays one frame and returns the clip of Macky and the Player, which must agree.
	private static string Clips(string line)
	{
		string shown = Play(line);
		// The trailing space selects the "Macky <clip> <position>" line; the clip is its second
		// word.
		string macky = Line(shown, "Macky ").Split(' ')[1];
		Assert.Equal(macky, Line(shown, "Player ").Split(' ')[1]);
		return macky;
	}

	// The last line printed that starts so.
	private static string Line(string shown, string start)
	{
		// Null when no line matches; FindLast means that with several frames, the latest frame's
		// line wins.
		return Array.FindLast(shown.Split('\n'), line => line.StartsWith(start));
	}
}
