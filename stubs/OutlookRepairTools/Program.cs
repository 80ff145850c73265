// Stand-in for Outlook's repair tools, the Inbox Repair Tool scanpst.exe and the OST
// Integrity Check Tool scanost.exe, which these machines lack. Built as scanpst.exe and copied
// to scanost.exe; put both in Outlook's folder (or the common MAPI folder) where the callers
// look for them. It checks nothing: it logs the data file it was given (if any) to stdout and
// to <tool>.log beside itself, and exits with 0, meaning "no errors left to fix".
using System;
using System.IO;

class Program
{
	static int Main(string[] args)
	{
		string tool = Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]).ToLowerInvariant();
		string line = string.Format("{0:s} {1}: {2} (in {3})", DateTime.Now, tool,
			args.Length > 0 ? "checked " + string.Join(" ", args) : "no data file given", Environment.CurrentDirectory);
		Console.WriteLine(line);
		File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tool + ".log"), line + Environment.NewLine);
		return 0;
	}
}
