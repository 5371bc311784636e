using System;

namespace CalveRio.Common
{
	/// <summary>
	/// Summary description for Measure.
	/// </summary>
	public static class Measure
	{
		#region PUBLIC CONST DATA

		/// <summary>
		/// Number of twips in a centi.
		/// </summary>
		public static int TwipsPerCm = 567;

		/// <summary>
		/// Number of twips in an in.
		/// </summary>
		public static int TwipsPerIn = 1440;

		/// <summary>
		/// Number of points in an in
		/// </summary>
		public static int PtsPerIn = 72;

		/// <summary>
		/// Number of twips in a point
		/// </summary>
		public static int TwipsPerPt = Measure.TwipsPerIn / Measure.PtsPerIn;

		/// <summary>
		/// Number of centimeters in an inch
		/// </summary>
		public static double CmsPerIn = 2.54;

		#endregion PUBLIC CONST DATA

		#region CONVERSION METHODS

		public static double TwipsToCentimeters(int twips)
		{
			return Measure.InchesToCentimeters(Measure.TwipsToInches(twips));
		}

		/// <summary>
		/// Converts twips (1/1440 of an inch) to inches
		/// </summary>
		public static double TwipsToInches(int twips)
		{
			return Math.Round(((double)twips / (double)Measure.TwipsPerIn), 3, MidpointRounding.ToEven);
		}

		/// <summary>
		/// Converts twips to pixels at the given resolution
		/// </summary>
		public static int TwipsToPixels(int twips, int dotsPerInch)
		{
			return (twips * dotsPerInch) / Measure.TwipsPerIn;
		}

		/// <summary>
		/// Converts twips to points, and returns the absolute value
		/// of that number (so a negative number won't come out the result)
		/// </summary>
		public static int TwipsToPoints_AbsVal(int twips)
		{
			return Math.Abs(twips / Measure.TwipsPerPt);
		}

		/// <summary>
		/// Converts inches to centimeters.
		/// </summary>
		public static double InchesToCentimeters(double inches)
		{
			return inches * Measure.CmsPerIn;
		}

		/// <summary>
		/// Converts inches to twips, and rounds the result away from the origin.
		/// </summary>
		public static int InchesToTwips(double inches)
		{
			return (int)Math.Round(inches * Measure.TwipsPerIn, 0, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Converts centimeters to inches.
		/// </summary>
		public static double CentimetersToInches(double centimeters)
		{
			return centimeters / Measure.CmsPerIn;
		}

		/// <summary>
		/// Converts centimeters to twips.
		/// </summary>
		public static int CentimetersToTwips(double centimeters)
		{
			return Measure.InchesToTwips(Measure.CentimetersToInches(centimeters));
		}

		/// <summary>
		/// Converts kilograms to pounds
		/// </summary>
		public static double KilogramsToPounds(double kilograms)
		{
			return kilograms * 2.2046226218487757;
		}

		/// <summary>
		/// Converts pixels to twips
		/// </summary>
		public static int PixelsToTwips(int pixels, int dotsPerInch)
		{
			return (pixels * Measure.TwipsPerIn) / dotsPerInch;
		}

		/// <summary>
		/// Converts points to twips, and returns the absolute value 
		/// of that number (so a negative number won't come out the result)
		/// </summary>
		public static int PointsToTwips_AbsVal(int points)
		{
			return Math.Abs(points * Measure.TwipsPerPt);
		}

		/// <summary>
		/// Converts pounds to kilograms
		/// </summary>
		public static double PoundsToKilograms(double pounds)
		{
			return pounds * 0.45359236999999997;
		}

		#endregion CONVERSION METHODS
	}
}
