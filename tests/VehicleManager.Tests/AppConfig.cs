using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
	// Declared here because .NET Framework 4.8 lacks it; the compiler only needs the name.
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}

namespace VehicleManager.Tests
{
	/// <summary>
	/// xunit.console -noappdomain runs the tests with the runner's own configuration file. Before anything reads the
	/// configuration, this points Mono's application domain at the program's App.config, copied beside the tests.
	/// </summary>
	internal static class AppConfig
	{
		[ModuleInitializer]
		internal static void Use()
		{
			AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetMethod("getSetup", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(AppDomain.CurrentDomain, null);
			setup.ConfigurationFile = typeof(AppConfig).Assembly.Location + ".config";
		}
	}
}
