// Stand-in for the terminal SDK's settings service base.
using LazyCache;
using Plugin.Sdk.Models;
using Serilog;
using TerminalService.Sdk.Interfaces;

namespace Plugin.Sdk.Services;

public abstract class RemoteConfigurationService<T>(ITerminalService terminalService, GeneralTerminalInfo generalTerminal, IAppCache appCache, ILogger logger)
{
	protected ILogger Logger { get; } = logger;

	protected abstract string ConfigFileName { get; }

	public virtual T Load() => terminalService.GetFile(ConfigFileName) is { } json ? System.Text.Json.JsonSerializer.Deserialize<T>(json) : default;

	protected abstract T GetDefaultConfig();
}
