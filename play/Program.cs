using System;

/// <summary>Loads scene 0, as a player build does, or the scene that the argument names; then reads typed commands.</summary>
public static class Program
{
	public static void Main(string[] args)
	{
		Scenes.Register();
		Console.Write(Commands.Run("load " + (args.Length > 0 ? string.Join(" ", args) : "0")));
		string line;
		while ((line = Console.ReadLine()) != null)
			if (line.Trim().Length > 0) Console.Write(Commands.Run(line));
	}
}
