// Stand-in for ProduireCore, the Produire script runtime, which is not available here.
// It does not interpret the script: Run writes the code, then each argument, one to a line.
using System;

namespace Produire
{
	public class ScriptEngine
	{
		public void Run(string code, string[] args)
		{
			Console.WriteLine(code);
			foreach (string arg in args)
				Console.WriteLine(arg);
		}
	}
}
