/*
 * SDK status codes; CheckError treats anything but IAIRIS_ERROR_NONE as failure.
 */
namespace CalveRio.CalleRa.IrisIDSupport.IDataSDK
{
	public static class IrisError
	{
		public const int IAIRIS_ERROR_NONE = (0);
		public const int IAIRIS_ERROR_PARAMETER = unchecked((int)0x80010002);
		public const int IAIRIS_ERROR_LICENSE = unchecked((int)0x80010004);
		public const int IAIRIS_ERROR_UNKNOWN = -1;
	}
}
