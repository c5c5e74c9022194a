using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using ComSystem.Drivers.IXRIFEN_UETH;

// Host example: edits the parameter file named by the argument with MachineLANControl,
// saves it back when the window closes and prints each key with its title and value.
static class Program
{
	static void Main(string[] args)
	{
		Hashtable store = new Hashtable();
		foreach(string line in File.ReadAllLines(args[0]))
		{
			int eq = line.IndexOf('=');
			if(eq > 0)
				store[line.Substring(0, eq)] = line.Substring(eq + 1);
		}

		MachineLANControl page = new MachineLANControl();
		page.Api = store;
		page.DoDataExchange(false);

		Form form = new Form();
		form.Text = "IXRIFEN_UETH LAN";
		form.ClientSize = page.Size;
		form.Controls.Add(page);
		form.FormClosing += delegate { page.DoDataExchange(true); };
		Application.Run(form);

		ArrayList keys = new ArrayList(store.Keys);
		keys.Sort();
		using(StreamWriter writer = new StreamWriter(args[0]))
			foreach(string key in keys)
			{
				writer.WriteLine("{0}={1}", key, store[key]);
				Console.WriteLine("{0}: {1} = {2}", page.TitleTbl[key], key, store[key]);
			}
	}
}
