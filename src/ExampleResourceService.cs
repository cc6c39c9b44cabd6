/*
 * Resource service that calls the inherited Load when constructed and always reports a light
 * theme.
 */
using Plugin.App.Models.Config;
using Plugin.Sdk.Services;
using Plugin.Sdk.Wpf.Services;

namespace Plugin.App.Services;

public class ExampleResourceService: ResourceService
{
	public ExampleResourceService(
		RemoteConfigurationService<GuestScreenConfig> config
	)
	{
		Load();
	}

	/// <summary>
	/// Fixed at false, so dark theme is never reported.
	/// </summary>
	protected override bool IsDarkTheme => false;
}
