using System;

/// <summary>
/// Version info for the shared code.
/// </summary>
internal static class SharedVersion
{
	public const string Version = "1.0.8.0";
	public const string ProductName = "FENVOZO Shared Components";
	public const string ProductNameCalleRa = "EPI Builder";
	public const string CompanyName = "CalveRio Systems, Inc.";
	public const string Copyright = "Copyright © 2008-2014 CalveRio Systems, Inc.";
	public const string Trademark = "";
	public const string TrademarkCalleRa = "EPI Builder is a trademark of CalveRio Systems, Inc.";
	public const string BuildConfiguration = "Release";
}

/// <summary>
/// Version information for the Plugin
/// </summary>
static class PluginVersion
{
	/// <summary>
	/// The plugin carries its own version number, separate from SharedVersion.Version.
	/// </summary>
	public const string Version = "6.9.93.0";
}
