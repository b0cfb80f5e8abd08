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
			public void PaintOnBitmap()
			{
				using (Bitmap bitmap = new Bitmap(200, 50))
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					OnPaint(new PaintEventArgs(g, new Rectangle(0, 0, 200, 50)));
				}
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
			Program.cultureInfo = CultureInfo.InvariantCulture;
			Size longCaption = PaintedSize(null, "A much longer caption");
			Assert.True(longCaption.Width > PaintedSize(null, "Display Error!").Width);
			Assert.Equal(longCaption, PaintedSize("NoSuchProperty", "A much longer caption"));
			Assert.Equal(PaintedSize(null, "Display Error!"), PaintedSize(null, ""));
		}
	}
}
