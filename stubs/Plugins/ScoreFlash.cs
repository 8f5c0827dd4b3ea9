// Replacement for the on-screen message flash: Push keeps each message in order, so the start
// prints it as it appears and tests can read it.
using System.Collections.Generic;

public static class ScoreFlash
{
	public static readonly List<string> messages = new List<string>();

	public static void Push(string message)
	{
		messages.Add(message);
	}
}
