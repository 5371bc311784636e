using System.Runtime.CompilerServices;

// The shared version is only bumped up when shared code is intentionally modified.  The revision number should always be zero.
internal static class SharedVersion
{
	public const string Version = "1.0.8.0";
	public const string ProductName = "FENVOZO Shared Components";
	public const string ProductNameCalleRa = "EPI Builder";
	public const string CompanyName = "CalveRio Systems, Inc.";
	public const string Copyright = "Copyright © 2008-2014 CalveRio Systems, Inc.";
	public const string Trademark = "";
	public const string TrademarkCalleRa = "EPI Builder is a trademark of CalveRio Systems, Inc.";
	public const string BuildConfiguration = 
#if DEBUG
		"Debug";
#else
		"Release";
#endif
}
