/*
 * Loads dependency assemblies from embedded resource bytes rather than from disk. The static
 * constructor registers Resolve with AssemblyResolve and preloads three assemblies into a cache
 * keyed by full name before Main runs, and Resolve serves later requests from that cache, loading
 * unseen ones on demand.
 */
using System;
using Produire;

partial class MainClass
{
	private static ScriptEngine se;
	/// <summary>
	/// Cache of loaded assemblies keyed by full name, shared by Resolve and the static constructor.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string,System.Reflection.Assembly> list = new System.Collections.Generic.Dictionary<string, System.Reflection.Assembly>();
	private static System.Resources.ResourceManager rm = new System.Resources.ResourceManager("capturemail", typeof(MainClass).Assembly);
	private static System.Reflection.Assembly Resolve(object sender, ResolveEventArgs args)
	{
		var name = args.Name;
		if (!list.ContainsKey(name))
		{ 
			try
			{
				// The resource key is the requested assembly name; a missing resource or invalid
				// bytes throws, and the empty catch swallows it.
				System.Reflection.Assembly assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject(name));
				list[assembly.FullName] = assembly;
			}
			catch {}
		}
		System.Reflection.Assembly found;
		// On a miss, found stays null, which tells the runtime the assembly could not be resolved.
		list.TryGetValue(name, out found);
		return found;
	}
	
	static MainClass()
	{
		AppDomain.CurrentDomain.AssemblyResolve += Resolve;
		System.Reflection.Assembly assembly;
		assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject("utopiatHost"));
		list[assembly.FullName] = assembly;
		assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject("utopiatControl"));
		list[assembly.FullName] = assembly;
		assembly = System.Reflection.Assembly.Load((byte[])rm.GetObject("ProduireCore"));
		list[assembly.FullName] = assembly;
	}

	[STAThread]
	public static void Main(string[] args)
	{
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		MainClass m = new MainClass();
		m.RunCode(args);
	}
}
