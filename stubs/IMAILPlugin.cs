// Stand-in for the mail server's plugin API: the domains are the file named by MAIL_DOMAINS.
using System;
using System.IO;

namespace IMAILPlugin
{
	public class IMAILPlugin
	{
		/// <summary>
		/// Prints the catchall user of a domain
		/// </summary>
		/// <param name="domain">Domain to look up</param>
		/// <returns>0 when found, 2 when the domain is unknown</returns>
		public static int GetCatchallUser(string domain)
		{
			foreach (string line in File.ReadAllLines(Environment.GetEnvironmentVariable("MAIL_DOMAINS")))
			{
				if (line.StartsWith(domain + " "))
				{
					Console.WriteLine(line.Substring(domain.Length + 1));
					return 0;
				}
			}
			Console.WriteLine("Unknown domain: " + domain);
			return 2;
		}
	}
}
