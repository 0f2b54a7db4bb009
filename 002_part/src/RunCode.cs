partial class MainClass
{
	private void RunCode(string[] a)
	{
		se = new Produire.ScriptEngine();
		se.Run(rm.GetString("code"), a);
	}
}
