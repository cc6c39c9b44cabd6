// Plain stand-in for the terminal SDK's WPF resource service.
namespace Plugin.Sdk.Wpf.Services;

public abstract class ResourceService
{
	public string LoadedTheme { get; private set; }

	protected abstract bool IsDarkTheme { get; }

	protected void Load() => LoadedTheme = IsDarkTheme ? "dark" : "light";
}
