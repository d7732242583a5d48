// The start: builds the scene and plays it from typed input, one command a line (README.md).
using System;
using System.Globalization;

public static class Program
{
	public static void Main(string[] args)
	{
		// The first argument is the prefs path, and "playerprefs.txt" is used without one.
		Game.Start(args.Length > 0 ? args[0] : "playerprefs.txt");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			// Parses word i in the invariant culture, so "0.5" reads the same in any locale; a
			// missing word gives the default.
			float N(int i, float otherwise) { return w.Length > i ? float.Parse(w[i], CultureInfo.InvariantCulture) : otherwise; }
			// Everything after the command, so names containing spaces reach Tap and Fly whole.
			string rest = line.Trim().Substring(w[0].Length).Trim();
			if (w[0] == "quit") break;
			switch (w[0]) {
				case "tap": if (!Game.Tap(rest)) Console.WriteLine("(" + rest + " did nothing)"); break;
				case "drag": Game.Drag(N(1, 0), N(2, 0), (int)N(3, 1)); break;
				case "drag2": Game.Drag2(N(1, 0), N(2, 0), (int)N(3, 1)); break;
				case "fly": if (!Game.Fly(rest)) Console.WriteLine("(no hit)"); break;
				case "shot": Game.Shot(); break;
				case "wait": Game.Wait(N(1, 1)); break;
				case "show": Console.WriteLine(Game.Show()); break;
				default: Console.WriteLine("commands: tap NAME, drag DX DY [FRAMES], drag2 DX DY [FRAMES], fly NAME, shot, wait SECONDS, show, quit"); break;
			}
		}
		// Reached on "quit" or at end of input; it saves the prefs.
		UnityEngine.Host.Quit();
	}
}
