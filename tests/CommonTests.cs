using System;
using System.Reflection;
using System.Windows.Forms;
using CalveRio.Common;
using Xunit;

namespace CalveRio.Tests
{
	public class CommonTests
	{
		[Fact]
		public void MeasureConvertsBetweenUnits()
		{
			Assert.Equal(1.0, Measure.TwipsToInches(1440));
			Assert.Equal(2.54, Measure.TwipsToCentimeters(1440), 6);
			Assert.Equal(567, Measure.CentimetersToTwips(1.0));
			Assert.Equal(96, Measure.TwipsToPixels(1440, 96));
			Assert.Equal(1440, Measure.PixelsToTwips(96, 96));
			Assert.Equal(1.0, Measure.PoundsToKilograms(Measure.KilogramsToPounds(1.0)), 9);
		}

		[Fact]
		public void MeasureRoundsAndTakesAbsoluteValues()
		{
			Assert.Equal(0.001, Measure.TwipsToInches(1));
			Assert.Equal(1, Measure.InchesToTwips(0.0003473));
			Assert.Equal(-1, Measure.InchesToTwips(-0.0003473));
			Assert.Equal(5, Measure.TwipsToPoints_AbsVal(-100));
			Assert.Equal(100, Measure.PointsToTwips_AbsVal(-5));
		}

		[Theory]
		[InlineData(@"/tmp/dir/file.txt", true)]
		[InlineData(@"file.txt", false)]
		[InlineData(@"/tmp/dir/file", false)]
		[InlineData(@"/tmp/dir/.txt", false)]
		[InlineData(@"/", false)]	// a root has no directory name
		[InlineData("/tmp/di\0r/file.txt", false)]
		public void IsValidFullPathNeedsDirectoryNameAndExtension(string path, bool expected)
		{
			Assert.Equal(expected, Utils.IsValidFullPath(path));
		}

		[Fact]
		public void MoveSelectedListboxItemsMovesOnlySelectedItems()
		{
			using (ListBox source = new ListBox(), destination = new ListBox())
			{
				source.SelectionMode = SelectionMode.MultiExtended;
				destination.SelectionMode = SelectionMode.MultiExtended;
				source.Items.AddRange(new object[] { "a", "b", "c" });
				Assert.False(Utils.MoveSelectedListboxItems(destination, source));

				source.SelectedItems.Add("a");
				source.SelectedItems.Add("c");
				Assert.True(Utils.MoveSelectedListboxItems(destination, source));
				Assert.Equal(new object[] { "b" }, new object[] { source.Items[0] });
				Assert.Equal(1, source.Items.Count);
				Assert.Equal(2, destination.SelectedItems.Count);
			}
		}

		[Fact]
		public void StringAndNumberChecks()
		{
			Assert.Equal("/a", Utils.SmartAppend("", '/', "a"));
			Assert.Equal("x/a", Utils.SmartAppend("x", '/', "a"));
			Assert.Equal("x/a", Utils.SmartAppend("x/", '/', "a"));
			Assert.Equal(1, Utils.IndexOfString(new[] { "a", "b" }, "b"));
			Assert.Equal(-1, Utils.IndexOfString(new[] { "a" }, "B"));
			Assert.Equal(-1, Utils.IndexOfString(null, "a"));
			Assert.True(Utils.IsEvenNumber(-2));
			Assert.True(Utils.IsOddNumber(3));
			Assert.False(Utils.IsOddNumber(-4));
			Assert.True(Utils.IsValidDecimalInteger("-12"));
			Assert.False(Utils.IsValidDecimalInteger("1.2"));
			Assert.True(Utils.IsValidIndex(0, 1));
			Assert.False(Utils.IsValidIndex(1, 1));
			Assert.True(Utils.IsIndexInRange(1, 3, 3));
			Assert.False(Utils.IsIndexInRange(1, 3, 0));
			Assert.True(Utils.IsNotNullOrEmpty("a"));
			Assert.False(Utils.IsNotNullOrEmpty(""));
		}

		[Fact]
		public void IsValidGuidAcceptsOnlyGuids()
		{
			Assert.True(Utils.IsValidGuid(Guid.NewGuid().ToString()));
			Assert.False(Utils.IsValidGuid("not a guid"));
			Assert.False(Utils.IsValidGuid(null));
		}

		[Fact]
		public void AssemblyAttributeReadersReadTheAttributesOrEmpty()
		{
			Assembly assembly = typeof(CommonTests).Assembly;
			Assert.Equal("CalveRio Systems, Inc.", Utils.GetAssemblyCompany(assembly));
			Assert.Equal("CalveRio.Tests", Utils.GetAssemblyTitle(assembly));
			Assert.Equal("", Utils.GetAssemblyTrademark(assembly));
			Assert.Equal("1.0.0.0", Utils.GetAssemblyVersion(assembly));
			Assert.Equal("", Utils.GetAssemblyTitle(null));
		}

		[Fact]
		public void CreateCOMExceptionKeepsMessageAndHResult()
		{
			var e = Interop.CreateCOMException(new Exception("boom"), Interop.E_ACCESSDENIED);
			Assert.Equal("boom", e.Message);
			Assert.Equal(unchecked((int)0x80070005), e.ErrorCode);
		}

		[Fact]
		public void ParentCallBackFiresToItsListeners()
		{
			var callBack = new ParentCallBack();
			Assert.False(callBack.HaveParentForm);
			callBack.FireVoidStringEvent("nobody listens");
			string heard = null;
			callBack.VoidString += s => heard = s;
			callBack.FireVoidStringEvent("hello");
			Assert.Equal("hello", heard);
			using (var form = new Form())
			{
				Assert.True(new ParentCallBack(form).HaveParentForm);
			}
		}
	}
}
