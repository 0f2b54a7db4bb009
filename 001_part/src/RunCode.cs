using Produire;

internal partial class MainClass
{
	void RunCode(string[] a)
	{
		se = new ScriptEngine();
		se.Run(rm.GetString("code"), a);
	}
}
