/*
 * Loads the configuration from the folder given as the first argument, with Debug logging to the
 * console, then prints it and the resource service's loaded theme.
 */
#:project ../src
#:package Serilog.Sinks.Console@6.1.1
#:property PublishAot=false
using LazyCache;
using Plugin.App.Services;
using Serilog;
using TerminalService.Sdk.Interfaces;

var config = new GuestScreenRemoteConfigurationService(new FolderTerminalService(args[0]), new(), new CachingService(),
	new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Console().CreateLogger());
Console.WriteLine(config.Load());
Console.WriteLine(new ExampleResourceService(config).LoadedTheme);
