/*
 * Serves dependent assemblies from embedded resources: a static constructor registers a resolve
 * handler and preloads three assemblies, caching each by full name. The handler loads any other
 * requested assembly on demand. Main then sets up Windows Forms rendering and passes the arguments
 * to RunCode.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;

using Produire;

internal partial class MainClass
{
	/// <summary>
	/// Assigned in RunCode.
	/// </summary>
	static ScriptEngine se;
	static Dictionary<string,Assembly> list = new Dictionary<string,Assembly>();
	static ResourceManager rm = new ResourceManager("Help CaptureMailの使い方",typeof(MainClass).Assembly);

	static Assembly Resolve(object sender,ResolveEventArgs args)
	{
		string name = args.Name;
		// When the requested name is not cached, the handler loads the resource bytes stored under
		// that name. Any failure is ignored, so the lookup below returns null.
		if (!list.ContainsKey(name))
		{
			try
			{
				Assembly asm = Assembly.Load((byte[])rm.GetObject(name));
				list[asm.FullName] = asm;
			}
			catch
			{
			}
		}

		Assembly found;
		return list.TryGetValue(name, out found) ? found : null;
	}

	static MainClass()
	{
		// The handler is registered before the loads below, so references those assemblies need
		// can already be resolved.
		AppDomain.CurrentDomain.AssemblyResolve += Resolve;

		Assembly asm = Assembly.Load((byte[])rm.GetObject("utopiatHost"));
		list[asm.FullName] = asm;

		asm = Assembly.Load((byte[])rm.GetObject("utopiatControl"));
		list[asm.FullName] = asm;

		asm = Assembly.Load((byte[])rm.GetObject("ProduireCore"));
		list[asm.FullName] = asm;
	}

	[STAThread]
	public static void Main(string[] args)
	{
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

		MainClass p = new MainClass();
		p.RunCode(args);
	}
}
