/*
 * Turns nonzero status codes from the SDK into exceptions: CheckError throws for any code other
 * than IAIRIS_ERROR_NONE, and Message is built on each read from the stored ErrorCode.
 */
namespace CalveRio.CalleRa.IrisIDSupport.IDataSDK
{
	/// <summary>
	/// Represents an error returned from the IAiCamIris API.
	/// </summary>
	public class ICamIrisException : System.Exception
	{
		public int ErrorCode { get; private set; }

		public ICamIrisException(int error)
		{
			ErrorCode = error;
		}

		public override string Message
		{
			get
			{
				return GetErrorMessage(ErrorCode);
			}
		}

		/// <summary>
		/// Parameter and license errors get their own resource text, any other code falls back to
		/// the general message, and the numeric code is always appended after a blank line.
		/// </summary>
		internal static string GetErrorMessage(int err)
		{
			string stMessage = Properties.Resources.ErrSDKGeneral;

			string stMessageSub = null;

			switch (err)
			{
				case IrisError.IAIRIS_ERROR_PARAMETER:
					stMessageSub = Properties.Resources.ErrSDKParameter;
					break;
				case IrisError.IAIRIS_ERROR_LICENSE:
					stMessageSub = Properties.Resources.ErrSDKLicense;
					break;
			}

			if (stMessageSub != null)
				stMessage = stMessageSub;

			stMessage = stMessage + "\n\n" + string.Format(Properties.Resources.ErrSDKNumber, err);

			return stMessage;
		}

		public static void CheckError(int err)
		{
			if (err != IrisError.IAIRIS_ERROR_NONE)
				throw new ICamIrisException(err);
		}
	}	// End of ICamIrisException class
}
