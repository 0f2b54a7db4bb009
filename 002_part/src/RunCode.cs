partial class MainClass
{
	private void RunCode(string[] args)
	{
		// Each call replaces se with a new engine before running the "code" string.
		se = new Produire.ScriptEngine();
		se.Run(rm.GetString("code"), args);
	}
}
