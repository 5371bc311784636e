using System.Runtime.CompilerServices;

// The library version uses the major.minor number from IAiCamIris.dll assuming strictly backwards-compatible versioning
internal static class LibVersion
{
	/// <summary>
	/// Only the major.minor part is meant to follow the library.
	/// </summary>
	public const string Version = "6.9.92.0";
}
