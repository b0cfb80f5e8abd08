using System;
using System.Globalization;
using System.Windows.Forms;

namespace DeviceManagement
{
	/// <summary>
	/// The program's start and the culture in which MyLable looks up its resources.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The culture of the resources that MyLable paints and shows on hover.
		/// </summary>
		public static CultureInfo cultureInfo = CultureInfo.CurrentUICulture;

		/// <summary>
		/// Shows a form with two MyLable controls and their help label.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Form form = new Form();
			Label helpLabel = new Label();
			helpLabel.Dock = DockStyle.Bottom;

			MyLable deviceName = new MyLable();
			deviceName.PropertyName = "DeviceName";
			deviceName.PropertyLabel = helpLabel;

			MyLable serialNumber = new MyLable();
			serialNumber.PropertyName = "SerialNumber";
			serialNumber.PropertyLabel = helpLabel;
			serialNumber.Top = 30;

			form.Controls.Add(deviceName);
			form.Controls.Add(serialNumber);
			form.Controls.Add(helpLabel);
			Application.Run(form);
		}
	}
}
