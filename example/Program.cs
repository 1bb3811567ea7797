// Does the engine's part for the scripts in src/: builds their scene, sends Start, then plays one
// frame for each line of standard input, sending Update and OnGUI and printing what the frame shows.
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Builds the test scene once in Load and then drives it one frame at a time in Frame, so the
/// scripts only ever see Start once, followed by Update then OnGUI per frame. Frame turns each
/// command word into state the stub reads: Input statics, controller velocities, or a message sent
/// straight to a named object. After the broadcast it prints every enabled GUITexture, every
/// GUIText and every Animation in scene order, then timeScale. Click and button state are reset
/// afterwards so they last one frame, while tilt and velocity persist. The tests call Load and
/// Frame directly instead of Main.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Load();
		string line;
		// The loop ends at end of input or once a script calls Application.Quit, which clears
		// isPlaying; the check comes first, so no further line is read after a quit.
		while (Application.isPlaying && (line = Console.ReadLine()) != null)
		{
			Frame(line);
		}
	}

	public static void Load()
	{
		// Clearing the shared scene list lets Load run again, as each test does, without objects
		// from an earlier scene still receiving messages.
		GameObject.scene.Clear();
		new GameObject("GUIDisplayScore").AddComponent<GUIDisplayScoreJS>();
		new GameObject("GUIMenuBtn").AddComponent<GUIMenuBtnJS>();
		// SendMessage skips disabled Behaviours, so these pause-screen scripts get no Update or
		// OnGUI until something enables them.
		new GameObject("GUIPauseScreen").AddComponent<GUIPauseScreenJS>().enabled = false;
		new GameObject("GUIQuitBtn").AddComponent<GUIQuitBtnJS>().enabled = false;
		new GameObject("GUIResumeBtn").AddComponent<GUIResumeBtnJS>().enabled = false;
		GameObject score = new GameObject("goldFishPointsGUIText");
		score.AddComponent<GUIText>();
		score.AddComponent<pointManager>();
		score.AddComponent<guiTextColor>().TextColor = new Color(1f, 0.8f, 0f, 1f);
		MakeTexture("pauseScreen", false);
		MakeTexture("gamePaused", false).AddComponent<pauseMenu>();
		MakeButton("GUIMenuButton", true).AddComponent<buttonMenu>();
		MakeButton("GUIPlayButton", false).AddComponent<buttonPlay>();
		MakeButton("GUIQuitButton", false).AddComponent<gameExit>();
		new GameObject("Macky Controller").AddComponent<CharacterController>();
		GameObject macky = new GameObject("Macky");
		macky.AddComponent<Animation>();
		macky.AddComponent<chooseAnimationMackyControl>();
		GameObject player = new GameObject("Player");
		// The parent link is what lets Find("Macky Tilt Controls/Player") in the OnTriggerEnter
		// case match this object by path.
		player.transform.parent = new GameObject("Macky Tilt Controls").transform;
		player.AddComponent<CharacterController>();
		player.AddComponent<accellcontrol>();
		player.AddComponent<Animation>();
		player.AddComponent<chooseAnimationMackyTiltControls>();
		// All three fish share one name, so Find returns whichever is first in the scene list;
		// each "OnTriggerEnter goldFish" reaches the first fish still present.
		for (int i = 0; i < 3; i++)
		{
			new GameObject("goldFish").AddComponent<goldFishPointDetection>();
		}
		// Start goes out only after every object exists, so a Start handler can find any of them.
		Send("Start");
	}

	public static void Frame(string line)
	{
		Console.WriteLine("> " + line);
		// A count of 2 keeps everything after the first space in rest, spaces included, so object
		// names with spaces still reach Find; "tilt 0.5 -0.5" gives rest "0.5 -0.5" and n = [0.5,
		// -0.5].
		string[] words = line.Split(' ', 2);
		string rest = words.Length > 1 ? words[1] : string.Empty;
		float[] n = Numbers(rest);
		switch (words[0])
		{
			// The guards need the exact count of numbers; "tilt a b" yields an empty n, matches no
			// case, and the frame runs with input unchanged.
			case "tilt" when n.Length == 2:
				Input.acceleration = new Vector3(n[0], n[1], 0f);
				break;
			case "click" when n.Length == 2:
				Input.click = new Vector3(n[0], n[1], 0f);
				break;
			case "fire":
				Input.pressed = "Fire1";
				break;
			// Every CharacterController gets the same velocity, which here means both "Macky
			// Controller" and "Player".
			case "move" when n.Length == 3:
				foreach (GameObject o in GameObject.scene)
				{
					CharacterController controller = (CharacterController)o.GetComponent(typeof(CharacterController));
					if (controller != null)
					{
						controller.velocity = new Vector3(n[0], n[1], n[2]);
					}
				}
				break;
			case "OnMouseDown":
			case "OnMouseUp":
			case "OnMouseEnter":
			case "OnMouseExit":
				GameObject.Find(rest)?.SendMessage(words[0]);
				break;
			case "OnTriggerEnter":
				// GetComponent matches by IsInstanceOfType, so asking for Collider returns the
				// Player's CharacterController as the argument.
				GameObject.Find(rest)?.SendMessage(words[0], GameObject.Find("Macky Tilt Controls/Player").GetComponent(typeof(Collider)));
				break;
		}
		Send("Update");
		Send("OnGUI");
		foreach (GameObject o in GameObject.scene)
		{
			GUITexture shown = (GUITexture)o.GetComponent(typeof(GUITexture));
			if (shown != null && shown.enabled)
			{
				Console.WriteLine("texture " + shown.texture.name);
			}
			GUIText text = (GUIText)o.GetComponent(typeof(GUIText));
			if (text != null)
			{
				Console.WriteLine("text \"" + text.text + "\" " + text.material.color);
			}
			Animation animation = (Animation)o.GetComponent(typeof(Animation));
			if (animation != null)
			{
				Console.WriteLine(o.name + " " + animation.clip + " " + o.transform.position);
			}
		}
		Console.WriteLine("timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
		// Only click and pressed are cleared; acceleration and controller velocity carry over into
		// later frames.
		Input.click = null;
		Input.pressed = null;
	}

	private static void Send(string message)
	{
		// The copy matters because a handler may Destroy an object, removing it from the scene
		// list mid-loop, which would break enumeration of the list itself.
		foreach (GameObject o in GameObject.scene.ToArray())
		{
			o.SendMessage(message);
		}
	}

	private static GameObject MakeTexture(string name, bool shown)
	{
		GameObject o = new GameObject(name);
		GUITexture texture = o.AddComponent<GUITexture>();
		// The texture takes the object's name, which is what the "texture ..." output lines show.
		texture.texture = new Texture2D { name = name };
		texture.enabled = shown;
		return o;
	}

	private static GameObject MakeButton(string name, bool shown)
	{
		GameObject o = MakeTexture(name, shown);
		hoverButton hover = o.AddComponent<hoverButton>();
		// The normal texture is the one MakeTexture just created; the hover one is named with a "
		// hover" suffix so output shows which is active.
		hover.normalTex = (Texture2D)hover.guiTexture.texture;
		hover.hoverTex = new Texture2D { name = name + " hover" };
		return o;
	}

	// The numbers of a line, or none when any word is not a number.
	private static float[] Numbers(string text)
	{
		string[] words = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float[] values = new float[words.Length];
		for (int i = 0; i < words.Length; i++)
		{
			// One bad word empties the whole result, e.g. "1 x" gives [], and an empty rest gives
			// [] because it has no words.
			if (!float.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
			{
				return new float[0];
			}
		}
		return values;
	}
}
