/*
 * Tests the configuration and resource services over a new temporary folder, with the class as its
 * own Serilog sink; xUnit makes one instance per test, so events start empty.
 */
using LazyCache;
using Plugin.App.Services;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using TerminalService.Sdk.Interfaces;
using Xunit;

namespace Plugin.App.Tests;

public class ServiceTests : ILogEventSink
{
	readonly List<LogEvent> events = new();
	readonly string folder = Directory.CreateTempSubdirectory().FullName;

	void ILogEventSink.Emit(LogEvent logEvent) => events.Add(logEvent);

	GuestScreenRemoteConfigurationService Service() => new(new FolderTerminalService(folder), new(), new CachingService(),
		new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(this).CreateLogger());

	[Fact]
	public void LoadFallsBackOnlyWhenNothingIsStored()
	{
		Assert.NotNull(Service().Load());
		// With nothing stored, Load still returns a value and logs exactly one Debug event.
		Assert.Equal(LogEventLevel.Debug, Assert.Single(events).Level);
		File.WriteAllText(Path.Combine(folder, "guest_screen_config.json"), "{}");
		Service().Load();
		// Both services log into the same list, so loading the stored file adds no event.
		Assert.Single(events);
	}

	[Fact]
	public void ResourcesAreTheLightTheme() => Assert.Equal("light", new ExampleResourceService(Service()).LoadedTheme);
}
