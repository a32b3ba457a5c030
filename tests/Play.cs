using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The engine stand-in is one static player, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	// Feeds the input lines to the host and gives back what it printed.
	public static string Run(Host host, string input)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		foreach (var line in input.Split('\n'))
			host.Execute(line);
		return output.ToString();
	}

	public static string[] Found(string output, string pattern)
	{
		return Regex.Matches(output, pattern).Select(m => m.Groups[1].Value).ToArray();
	}
}
