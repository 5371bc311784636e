/*
 * Image layout codes for the SDK; CreateIrisCode always passes IRIS_IMAGE_RECT.
 */
namespace CalveRio.CalleRa.IrisIDSupport.IDataSDK
{
	public static class IrisImageType
	{
		public const int IRIS_IMAGE_RECT = 100;
		public const int IRIS_IMAGE_POLAR_NO_BOUND = 200;
		public const int IRIS_IMAGE_POLAR_BOUND = 300;
	}
}
