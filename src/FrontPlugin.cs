/*
 * Sets up Serilog as the global logger, writing through IikoSink, when the host creates the
 * plug-in, and closes it when the host disposes the plug-in.
 */
using Resto.Front.Api;
using Resto.Front.Api.Attributes;
using Serilog;

namespace Plugin.Extension
{
	[PluginLicenseModuleId(Consts.PluginLicenseModuleId)]
	public sealed class FrontPlugin : IFrontPlugin
	{
		public FrontPlugin()
		{
			Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
			// The :l format prints the string values without quotes.
			Log.Information("Started {Version:l} {Type:l} of {Project:l}/{Source:l}",
				Consts.ReleaseVersion, Consts.ReleaseType, Consts.ProjectName, Consts.SourceName);
		}

		public void Dispose()
		{
			Log.CloseAndFlush();
		}
	}
}
