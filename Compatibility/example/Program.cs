#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace Compatibility.Example
{
	/// <summary>
	/// Calls DotNetFramework on whole numbers: the first is the value to look for, the rest make the list.
	/// </summary>
	static class Program
	{
		static void Main(string[] args)
		{
			DotNetFramework myFramework = new DotNetFramework();
			List<int> values = new List<int>();
			for (int i = 1; i < args.Length; i++)
				values.Add(int.Parse(args[i]));

			try
			{
				Console.WriteLine("Min: " + myFramework.Min(values));
				Console.WriteLine("Max: " + myFramework.Max(values));
				Console.WriteLine("Count: " + myFramework.Count(values));
				Console.WriteLine("Last: " + myFramework.Last(values));
				Console.WriteLine("Contains " + args[0] + ": " + myFramework.Contains(values.ToArray(), int.Parse(args[0])));
			}
			catch (ArgumentOutOfRangeException e)
			{
				Console.WriteLine(e.Message);
			}
		}
	}
}
