/*
 * Runs the "code" string from rm with args in a new ScriptEngine.
 */
using Produire;

internal partial class MainClass
{
	void RunCode(string[] args)
	{
		se = new ScriptEngine();
		se.Run(rm.GetString("code"), args);
	}
}
