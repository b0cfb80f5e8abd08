/*
 * Tests MyLable by painting it onto an off-screen bitmap and comparing the Size it ends with, so
 * two captions count as equal when they paint to the same size. Hover and leave are checked
 * through a shared help label. Each test sets the static Program.cultureInfo first.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace DeviceManagement
{
	/// <summary>
	/// All MyLable tests, in one class since Program.cultureInfo is static.
	/// </summary>
	public class MyLableTests
	{
		/// <summary>
		/// Opens MyLable's protected handlers to the tests.
		/// </summary>
		class TestLable : MyLable
		{
			/// <summary>
			/// Painting into a 200 by 50 bitmap needs no visible form, and the lable's Size
			/// afterwards reflects the caption it drew.
			/// </summary>
			public void PaintOnBitmap()
			{
				using (Bitmap bitmap = new Bitmap(200, 50))
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					OnPaint(new PaintEventArgs(g, new Rectangle(0, 0, 200, 50)));
				}
			}

			public void HoverOver()
			{
				OnMouseHover(EventArgs.Empty);
			}

			public void LeaveIt()
			{
				OnMouseLeave(EventArgs.Empty);
			}
		}

		static Size PaintedSize(string propertyName, string text)
		{
			using (TestLable lable = new TestLable())
			{
				lable.PropertyName = propertyName;
				lable.Text = text;
				lable.PaintOnBitmap();
				return lable.Size;
			}
		}

		[Fact]
		public void CaptionFallsBackToTextThenToDisplayError()
		{
			// The culture is static and shared, so every test sets it before painting.
			Program.cultureInfo = CultureInfo.InvariantCulture;
			Size longCaption = PaintedSize(null, "A much longer caption");
			Assert.True(longCaption.Width > PaintedSize(null, "Display Error!").Width);
			Assert.Equal(longCaption, PaintedSize("NoSuchProperty", "A much longer caption"));
			// Empty text paints the same as "Display Error!", which is the last fallback.
			Assert.Equal(PaintedSize(null, "Display Error!"), PaintedSize(null, ""));
		}

		[Fact]
		public void CaptionComesFromTheResourcesOfTheCulture()
		{
			Program.cultureInfo = CultureInfo.InvariantCulture;
			// With a known property name, the resource caption wins over Text.
			Assert.Equal(PaintedSize(null, "Device name"), PaintedSize("DeviceName", "Some other text"));
			Program.cultureInfo = new CultureInfo("de");
			Assert.Equal(PaintedSize(null, "Gerätename"), PaintedSize("DeviceName", "Some other text"));
		}

		[Fact]
		public void HoverShowsTheDescriptionOrTextAndLeaveEmptiesIt()
		{
			Program.cultureInfo = new CultureInfo("de");
			using (Label helpLabel = new Label())
			using (TestLable lable = new TestLable())
			{
				lable.PropertyLabel = helpLabel;
				lable.PropertyName = "SerialNumber";
				lable.HoverOver();
				Assert.Equal("Die vom Hersteller vergebene Gerätenummer.", helpLabel.Text);
				lable.LeaveIt();
				// Leaving empties the help label.
				Assert.Equal("", helpLabel.Text);

				// An unknown property name makes hover show Text instead.
				lable.PropertyName = "NoSuchProperty";
				lable.Text = "Plain text";
				lable.HoverOver();
				Assert.Equal("Plain text", helpLabel.Text);
			}
		}
	}
}
