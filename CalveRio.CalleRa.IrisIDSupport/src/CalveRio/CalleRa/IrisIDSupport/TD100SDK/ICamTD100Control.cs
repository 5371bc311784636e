using System;
using CalveRio.CalleRa.IrisIDSupport.IDataSDK;

namespace CalveRio.CalleRa.IrisIDSupport.TD100SDK
{
	/// <summary>
	/// Wrapper class for the iCAM TD100 camera control.
	/// </summary>
	public static class ICamTD100Control
	{
		public delegate void GetStatusHandler(int status, int lParam);
		public delegate void GetLiveIrisInfoHandler(int lDistance, int lRange, int lVelocity, int lNone);
		public delegate void GetLiveImageHandler(object vBmpImage, int lRange, int lDistance);
		public delegate void GetIrisImageHandler(object vRightRawImage, object vLeftRawImage);
		public delegate void GetFaceImageHandler(object vBmpImage);

		public static event GetStatusHandler GetStatus;
		public static event GetLiveIrisInfoHandler GetLiveIrisInfo;
		public static event GetLiveImageHandler GetLiveImage;
		public static event GetIrisImageHandler GetIrisImage;
		public static event GetFaceImageHandler GetFaceImage;

		// This is the camera control object, and should only ever be seen by this wrapper.
		private static BrariTo.IAiCamTD100ControlClass td100Control = null;
		private static BrariTo._IIAiCamTD100ControlEvents_EventProvider td100Events = null;

		/// <summary>
		/// Creates the camera control and listens to its events.
		/// </summary>
		private static void InitLib()
		{
			if (td100Control == null)
			{
				td100Control = new BrariTo.IAiCamTD100ControlClass();

				// The control's events are taken through the interop's event provider rather than
				// the event accessors of the control class.
				td100Events = new BrariTo._IIAiCamTD100ControlEvents_EventProvider(td100Control);
				td100Events.add_OnGetStatus(OnGetStatus);
				td100Events.add_OnGetLiveIrisInfo(OnGetLiveIrisInfo);
				td100Events.add_OnGetLiveImage(OnGetLiveImage);
				td100Events.add_OnGetIrisImage(OnGetIrisImage);
				td100Events.add_OnGetFaceImage(OnGetFaceImage);
			}
		}

		//-----------------------------------------------------------------

		/// <summary>
		/// Opens the camera.
		/// </summary>
		/// <returns>The serial number of the camera.</returns>
		public static string Open()
		{
			InitLib();

			string stSerialNumber = null;

			int err = td100Control.Open(out stSerialNumber);

			ICamIrisException.CheckError(err);

			return stSerialNumber;
		}

		public static void Close()
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.Close());
		}

		public static void SetLive(bool fLive)
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.SetLive(fLive ? 1 : 0));
		}

		public static void StartCapture(CamMode mode)
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.StartCapture((int)mode));
		}

		public static void PressButton()
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.PressButton());
		}

		public static string GetVersion(VersionType type)
		{
			InitLib();

			string stVersion = null;

			int err = td100Control.GetVersion((int)type, out stVersion);

			ICamIrisException.CheckError(err);

			return stVersion;
		}

		public static void SetSoundVolume(int nVolume)
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.SetSoundVolume(nVolume));
		}

		/// <summary>
		/// Gets the languages of the voice prompts saved on the camera.
		/// </summary>
		/// <returns>The languages in the order of their index, which starts at 1.</returns>
		public static LanguageID[] GetSavedLanguages()
		{
			InitLib();

			int nLanguages = 0;
			object objLanguages = null;

			int err = td100Control.GetSavedLanguages(out nLanguages, out objLanguages);

			ICamIrisException.CheckError(err);

			Array rgLanguages = (Array)objLanguages;
			LanguageID[] rgLanguageIDs = new LanguageID[nLanguages];
			for (int i = 0; i < nLanguages; i++)
				rgLanguageIDs[i] = (LanguageID)Convert.ToInt32(rgLanguages.GetValue(i));

			return rgLanguageIDs;
		}

		/// <summary>
		/// Sets the voice prompt language by its index in GetSavedLanguages, starting at 1.
		/// </summary>
		public static void SetLanguage(int nIndex)
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.SetLanguage(nIndex));
		}

		public static void PlayMessage(CamSound sound)
		{
			InitLib();

			ICamIrisException.CheckError(td100Control.PlayMessage((int)sound));
		}

		//-----------------------------------------------------------------

		private static void OnGetStatus(int type, int lParam)
		{
			if (GetStatus != null)
				GetStatus(type, lParam);
		}

		private static void OnGetLiveIrisInfo(int lDistance, int lRange, int lVelocity, int lNone)
		{
			if (GetLiveIrisInfo != null)
				GetLiveIrisInfo(lDistance, lRange, lVelocity, lNone);
		}

		private static void OnGetLiveImage(object vBmpImage, int lRange, int lDistance)
		{
			if (GetLiveImage != null)
				GetLiveImage(vBmpImage, lRange, lDistance);
		}

		private static void OnGetIrisImage(object vRightRawImage, object vLeftRawImage)
		{
			if (GetIrisImage != null)
				GetIrisImage(vRightRawImage, vLeftRawImage);
		}

		private static void OnGetFaceImage(object vBmpImage)
		{
			if (GetFaceImage != null)
				GetFaceImage(vBmpImage);
		}
	}	// ICamTD100Control
}
