/*
 * Tests IikoSink by capturing standard output, where the stub terminal log writes. Each test swaps
 * Console.Out for a StringWriter in its constructor and restores it in Dispose, which xUnit calls
 * after every test.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
	public class IikoSinkTests : IDisposable
	{
		private readonly TextWriter _console = Console.Out;
		private readonly StringWriter _log = new StringWriter();
		private readonly Exception _error = new Exception("boom");

		public IikoSinkTests()
		{
			Console.SetOut(_log);
		}

		public void Dispose()
		{
			Console.SetOut(_console);
		}

		/// <summary>
		/// Each line ends with a newline because Console.WriteLine adds one. An exception appears
		/// as its ToString text.
		/// </summary>
		private static string Lines(params object[] lines)
		{
			return string.Join(Environment.NewLine, lines) + Environment.NewLine;
		}

		[Fact]
		public void MapsLevelsAndRendersWithFormatProvider()
		{
			var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("ru-RU")).CreateLogger();
			logger.Verbose("v");
			logger.Debug("d");
			logger.Warning(_error, "w");
			logger.Fatal(_error, "f");
			logger.Information("{N}", 1.5);
			logger.Error(_error, "e");
			logger.Error("e2");
			// Verbose and Debug come out as WARN. A warning's exception is not printed, while
			// Error and Fatal print it on the next line. The ru-RU culture renders 1.5 as 1,5.
			Assert.Equal(Lines("WARN v", "WARN d", "WARN w", "ERROR f", _error, "INFO 1,5", "ERROR e", _error, "ERROR e2"), _log.ToString());
		}

		[Fact]
		public void PluginStartReachesTerminalLog()
		{
			// The constructor replaces the global Log.Logger, so the static Log.Error call below
			// reaches the captured output.
			using (new FrontPlugin())
			{
				Log.Error(_error, "failed");
			}
			Assert.Equal(Lines("INFO Started 0.5.1.172 dev of iiko-ixtano/plugin", "ERROR failed", _error), _log.ToString());
		}
	}
}
