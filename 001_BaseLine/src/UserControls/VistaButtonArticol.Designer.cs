namespace BaseLine.UserControls
{
	partial class VistaButtonArticol
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.vistaButton_Info = new ControlLibrary2015.Buttons.VistaButton();
			this.SuspendLayout();
			// 
			// vistaButton_Info
			// 
			this.vistaButton_Info.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vistaButton_Info.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.vistaButton_Info.ImageSize = new System.Drawing.Size( 16, 16 );
			this.vistaButton_Info.Location = new System.Drawing.Point( 116, 36 );
			this.vistaButton_Info.LookAndFeel.BorderColor = System.Drawing.Color.Black;
			this.vistaButton_Info.LookAndFeel.ButtonColor = System.Drawing.Color.Transparent;
			this.vistaButton_Info.LookAndFeel.CornerRadius = 75;
			this.vistaButton_Info.LookAndFeel.DrawButtonColor = false;
			this.vistaButton_Info.LookAndFeel.PreventFocus = true;
			this.vistaButton_Info.Name = "vistaButton_Info";
			this.vistaButton_Info.Padding = new System.Windows.Forms.Padding( 18, 18, 0, 0 );
			this.vistaButton_Info.Size = new System.Drawing.Size( 150, 150 );
			this.vistaButton_Info.SVGImage.ImageSize = new System.Drawing.Size( 16, 16 );
			this.vistaButton_Info.SVGImage.SVGPath = "BaseLine.Resources.SVG.info2.svg";
			this.vistaButton_Info.TabIndex = 1;
			this.vistaButton_Info.TabStop = false;
			this.vistaButton_Info.TextCustom.Font = new System.Drawing.Font( "Arial", 8.25F );
			this.vistaButton_Info.TextCustom.Text = null;
			this.vistaButton_Info.Click += new System.EventHandler( this.vistaButton_Info_Click );
			// 
			// VistaButtonArticol
			// 
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add( this.vistaButton_Info );
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
			this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Name = "VistaButtonArticol1";
			this.Padding = new System.Windows.Forms.Padding( 2, 0, 0, 0 );
			this.Size = new System.Drawing.Size( 160, 80 );
			this.Text = "Articol";
			this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.TextCustom.Font = new System.Drawing.Font( "Arial", 10F );
			this.TextCustom.ForeColor = System.Drawing.Color.LightYellow;
			this.ResumeLayout( false );
		}

		public ControlLibrary2015.Buttons.VistaButton vistaButton_Info;
	}
}
