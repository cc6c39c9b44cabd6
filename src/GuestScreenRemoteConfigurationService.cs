using LazyCache;
using Plugin.App.Models.Config;
using Plugin.Sdk.Models;
using Plugin.Sdk.Services;
using Serilog;
using TerminalService.Sdk.Interfaces;

namespace Plugin.App.Services;

/// <summary>
/// Cервис для работы с конфигруацией плагина, расположенной на сервере
/// Актуален, если настройки могут использоваться в нескольких плагинах, или если хотите хранить конфиг на стороне сервера
/// </summary>
public sealed class GuestScreenRemoteConfigurationService : RemoteConfigurationService<GuestScreenConfig>
{
	public GuestScreenRemoteConfigurationService(
		ITerminalService terminalService,
		GeneralTerminalInfo generalTerminal,
		IAppCache appCache,
		ILogger logger) : base(terminalService,
		generalTerminal,
		appCache,
		logger) { }

	/// <summary>
	/// Name of the server-side file the base service reads this configuration from.
	/// </summary>
	protected override string ConfigFileName => "guest_screen_config.json";

	public override GuestScreenConfig Load()
	{
		var guestConfig = base.Load();

		// A null result from the base loader, meaning nothing is stored on the server, is replaced
		// here, so callers never receive null from this method.
		if (guestConfig == null)
		{
			guestConfig = GetDefaultConfig();
			Logger.Debug("Был загружен null конфиг, будет использован дефолтный: {@Config}",
				guestConfig);
		}

		return guestConfig;
	}

	/// <summary>
	/// The default is a GuestScreenConfig with its own property defaults.
	/// </summary>
	protected override GuestScreenConfig GetDefaultConfig() => new();
}
