/*
 * Carries out one typed command line against the engine and returns the text it produced. Run
 * splits the line at spaces and dispatches on the first word. The call, touch, lift, click and key
 * commands then advance one Engine.Frame so the game reacts, and wait runs frames for the given
 * seconds. After any command, Run appends the ScoreFlash messages pushed since the previous call
 * and, when Engine.loads changed, the new scene. Call reflects a public method from an object's
 * scripts, and Show prints the scene, audio, banner, each active object's state and the player
 * prefs.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The typed commands, one a line. Each returns what it printed: the new ScoreFlash messages and
/// any scene change, and for show the state of the game.
/// </summary>
public static class Commands
{
	/// <summary>
	/// Index in ScoreFlash.messages of the first message not yet printed; it lives across calls, so
	/// each message is printed once.
	/// </summary>
	static int flashed;

	public static string Run(string line)
	{
		string[] words = line.Trim().Split(' ');
		// Everything after the command word, so a multi-word scene name works: "load StartScene 1"
		// gives "StartScene 1".
		string rest = string.Join(" ", words.Skip(1));
		// Load count taken before the command, so any load it causes, including one a frame
		// performs, is reported below.
		int loads = Engine.loads;
		var output = new StringBuilder();
		try
		{
			switch (words[0])
			{
				case "load":
					// A bare number selects by build index, anything else by scene name.
					if (int.TryParse(rest, out int index)) Application.LoadLevel(index);
					else Application.LoadLevel(rest);
					// Loads immediately rather than at the end of a frame.
					Engine.LoadPendingLevel();
					break;
				case "wait":
					Engine.Run(Number(words[1]));
					break;
				case "call":
					Call(words[1], words[2], string.Join(" ", words.Skip(3)), output);
					Engine.Frame();
					break;
				case "touch":
					Input.SetTouch(int.Parse(words[1]), new Vector2(Number(words[2]), Number(words[3])));
					Engine.Frame();
					break;
				case "lift":
					Input.LiftTouch(int.Parse(words[1]));
					Engine.Frame();
					break;
				case "click":
					Input.Click(new Vector2(Number(words[1]), Number(words[2])));
					Engine.Frame();
					break;
				case "key":
					Input.PressKey(Enum.Parse<KeyCode>(words[1]));
					Engine.Frame();
					break;
				case "show":
					Show(output);
					break;
				default:
					output.AppendLine("unknown command: " + words[0]);
					break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
		{
			// Missing words, unparsable numbers and unknown key names end here; other exceptions
			// still propagate.
			output.AppendLine("cannot read: " + line);
		}
		while (flashed < ScoreFlash.messages.Count) output.AppendLine("flash: " + ScoreFlash.messages[flashed++]);
		// For example "scene: 2 Garage" after loading index 2.
		if (Engine.loads != loads) output.AppendLine("scene: " + Application.loadedLevel + " " + Application.loadedLevelName);
		return output.ToString();
	}

	/// <summary>
	/// Invariant culture, so "1.5" parses the same under any locale.
	/// </summary>
	static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

	/// <summary>What a UI button's onClick does: calls a public method of the object's scripts.</summary>
	static void Call(string objectName, string methodName, string argument, StringBuilder output)
	{
		GameObject go = GameObject.Find(objectName);
		if (go == null)
		{
			output.AppendLine("no active object " + objectName);
			return;
		}
		foreach (var script in go.GetComponents<MonoBehaviour>())
		{
			// The first script that has a public instance method of that name is used, and later
			// scripts are not tried.
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
			if (method == null) continue;
			// Every parameter is filled from the one argument text: a fresh PointerEventData, the
			// text itself, or the text converted, e.g. "3" becomes 3 for an int parameter.
			object[] arguments = method.GetParameters().Select(p =>
				p.ParameterType == typeof(PointerEventData) ? new PointerEventData()
				: p.ParameterType == typeof(string) ? argument
				: Convert.ChangeType(argument, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
			try
			{
				method.Invoke(script, arguments);
			}
			catch (TargetInvocationException e)
			{
				// Only exceptions thrown inside the invoked method are caught; they are logged and
				// reported, and play goes on.
				Debug.LogError(e.InnerException);
				output.AppendLine("error: " + e.InnerException.Message);
			}
			return;
		}
		output.AppendLine(objectName + " has no method " + methodName);
	}

	static void Show(StringBuilder output)
	{
		output.AppendLine(string.Format(CultureInfo.InvariantCulture, "scene {0} {1}; time scale {2}; audio {3}, volume {4}; banner {5}",
			Application.loadedLevel, Application.loadedLevelName, Time.timeScale, AudioListener.pause ? "paused" : "playing", AudioListener.volume, ADManager.banner ?? "none"));
		// Only objects active in the hierarchy are listed, in creation order.
		foreach (var go in Engine.objects.Where(g => g.activeInHierarchy))
		{
			var line = new StringBuilder("  " + go.name + " " + go.transform.position + " facing " + go.transform.forward);
			if (go.GetComponent<Text>() is Text text) line.Append(" text \"" + text.text + "\"");
			if (go.GetComponent<Image>() is Image image) line.Append(string.Format(CultureInfo.InvariantCulture, " fill {0} alpha {1} sprite {2}", image.fillAmount, image.color.a, image.sprite?.name ?? "none"));
			if (go.GetComponent<Light>() is Light light) line.Append(string.Format(CultureInfo.InvariantCulture, " light {0}", light.intensity));
			if (go.GetComponent<Rigidbody>() is Rigidbody body) line.Append(" constraints " + body.constraints);
			output.AppendLine(line.ToString());
		}
		output.AppendLine("prefs: " + string.Join(", ", PlayerPrefs.entries.Select(p => p.Key + "=" + p.Value)));
	}
}
