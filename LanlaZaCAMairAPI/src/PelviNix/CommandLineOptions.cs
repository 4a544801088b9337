/*
 * Command-line options: only the listening port, which defaults to 30051.
 */
using CommandLine;

namespace LanlaZa.CAMair.API.PelviNix
{
	public class CommandLineOptions
	{
		[Option('p', "Port",
			Default = 30051,
			HelpText = "Port on which server will listen to incoming requests")]
		public int Port { get; set; }
	}
}
