// Stand-in for the host's plug-in API: the terminal's plug-in log is written to standard output.
using System;

namespace Resto.Front.Api
{
	public interface IFrontPlugin : IDisposable
	{
	}

	public static class PluginContext
	{
		public static TerminalLog Log { get; } = new TerminalLog();
	}

	public class TerminalLog
	{
		public void Error(string message, Exception exception)
		{
			Error(message);
			Console.WriteLine(exception);
		}

		public void Error(string message)
		{
			Console.WriteLine($"ERROR {message}");
		}

		public void Info(string message)
		{
			Console.WriteLine($"INFO {message}");
		}

		public void Warn(string message)
		{
			Console.WriteLine($"WARN {message}");
		}
	}
}

namespace Resto.Front.Api.Attributes
{
	public sealed class PluginLicenseModuleIdAttribute : Attribute
	{
		public PluginLicenseModuleIdAttribute(int id)
		{
		}
	}
}
