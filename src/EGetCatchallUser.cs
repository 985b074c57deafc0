using System;

namespace EGetCatchallUser
{
	/// <summary>
	/// EGetCatchallUser is a simple test program that calls the mail plugin
	/// API to get the catchall account for a domain.
	/// Usage: EGetCatchallUser DomainName
	/// </summary>
	class EGetCatchallUser
	{
		/// <summary>
		/// Main program - Entrypoint
		/// </summary>
		/// <param name="args">Arguments of the program</param>
		/// <returns>1 on wrong usage, otherwise the result of the plugin call</returns>
		[STAThread]
		static int Main(string[] args)
		{
			// Ensure we got the correct parameters
			if (args.Length != 1)
			{
				// Also reached when the domain is missing or more arguments are given.
				Console.WriteLine("Usage: EGetCatchallUser DomainName");
				return 1;
			}

			// The plugin's return value becomes the process exit code unchanged, so callers cannot
			// tell a usage error from a plugin result of 1.
			return IMAILPlugin.IMAILPlugin.GetCatchallUser(args[0]);
		}
	}
}
