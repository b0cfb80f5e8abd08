using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace DeviceManagement
{
	/// <summary>
	/// Summary description for MyLable.
	/// </summary>
	public class MyLable : System.Windows.Forms.Control
	{
        /// <summary>
        /// One resource manager is shared by all instances and is keyed by this type, so resources
        /// are looked up under this class's name.
        /// </summary>
        private static System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MyLable));
		private string			propertyName;
		private Label			propertyLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public string PropertyName
		{
			get
			{
				return propertyName;
			}
			set
			{
				propertyName = value;
			}
		}
		
		public Label PropertyLabel
		{
			get
			{
				return propertyLabel;
			}
			set
			{
				propertyLabel = value;
			}
		}

        #region OVERRIDES
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            string strDisplayContent;

            // Try to load the propertyName from the resource
            try
            {
                // The cast throws if the resource under this key is not a string, and the catch
                // below then falls back to Text.
                strDisplayContent = (String)resources.GetObject(propertyName, Program.cultureInfo);
                if (strDisplayContent == null)
                {
                    strDisplayContent = Text;
                }
            }
            catch
            {
                // Otherwise load the preWritten text
                strDisplayContent = Text;
            }

            // If all fails, say this!
            if (strDisplayContent.Length == 0)
            {
                // An empty resource string or an empty Text both end up here, so something visible
                // is always drawn.
                strDisplayContent = "Display Error!";
            }

            // Get the size of the text
            SizeF fontSize = g.MeasureString(strDisplayContent, Font);

            // Calculate the size of the controls and set it
            int width = (int)fontSize.Width;
            // Truncation can lose up to one pixel, so a fractional width rounds up; 120.3 becomes
            // 121, while an exact 120.0 stays 120.
            if (fontSize.Width > width)
            {
                // If the text does not perfectly fit, make it a little bigger
                // so that it will completely fit in the controls
                width++;
            }
            int height = (int)fontSize.Height;
            if (fontSize.Height > height)
            {
                height++;
            }
            // Set width and height to correspond to the font-size
            Width = width;
            // Setting Width and Height here resizes the control on every paint, so the size always
            // follows the current text and font.
            Height = height;

            // Draw the String and call base class' methods.
            g.DrawString(strDisplayContent, Font, Brushes.Black, 0, 0);
            base.OnPaint(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            if (propertyLabel != null)
            {
                // Try to load the Labelname from the resources
                try
                {
                    propertyLabel.Text = (String)resources.GetObject(propertyName + "Description", Program.cultureInfo) ?? Text;
                }
                catch
                {
                    // None found, load the original control text
                    propertyLabel.Text = Text;
                }
            }

            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Empty the Property Description-Label
            if (propertyLabel != null)
            {
                // The help label is cleared even when hovering never set it, so whatever text it
                // held before is lost.
                propertyLabel.Text = "";
            }

            base.OnMouseLeave(e);
        }

        #endregion // OVERRIDES

        #region De-/constructor

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public MyLable()
		{
		}
		#endregion // De-/constructor
	}
}
