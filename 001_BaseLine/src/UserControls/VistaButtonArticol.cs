/*
 * A button that shows an article's name and, right-aligned, its quantity, with a small info button
 * in the corner. Assigning Articol recolors that icon and sets the caption. Clicking the icon
 * raises GetInfoArticolRequest and then opens a modal info dialog for the article and Client.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2015.Buttons;
using static ControlLibrary2015.DESIGN;
using ControlLibrary2015.SVG;

namespace BaseLine.UserControls
{
	public partial class VistaButtonArticol : VistaButton
	{
		private StringFormat sf;

		private ArticolVandut _articol;

		public VistaButtonArticol()
		{
			// A placeholder article keeps OnPaint and RefreshIconitaStoc working before Articol is
			// assigned.
			_articol = new ArticolVandut( "", "" );
			_articol.Cantitate = 0;
			_articol.Stoc = 0;
			// Far alignment puts the quantity at the right edge of the client rectangle, away from
			// the top-left caption.
			sf = new StringFormat( StringFormatFlags.FitBlackBox );
			sf.Alignment = StringAlignment.Far;
			InitializeComponent();
		}

		[RefreshProperties( RefreshProperties.All )]
		public ArticolVandut Articol
		{
			get { return _articol; }
			set
			{
				_articol = value;
				RefreshIconitaStoc();
				this.Text = _articol.Denumire;
			}
		}


		protected override void OnPaint( PaintEventArgs e )
		{
			// Nothing is drawn when no area was invalidated.
			if ( e.ClipRectangle.IsEmpty ) return;
			base.OnPaint( e );
			if ( Articol == null ) return;

			Rectangle r = this.ClientRectangle;
			// A zero quantity draws nothing. A whole value such as 5 shows "5", and 2.5 shows
			// "2.500". A negative value is drawn in red.
			if ( Articol.Cantitate != 0)
				using ( Brush brush = new SolidBrush( Articol.Cantitate <= 0 ? Color.Red : this.ForeColor ) )
					if( decimal.Remainder(Articol.Cantitate, 1)!=0)
						e.Graphics.DrawString( Articol.Cantitate.ToString( "N3" ), this.Font, brush, r, sf );
					else
						e.Graphics.DrawString(Articol.Cantitate.ToString("N0"), this.Font, brush, r, sf);
		}


		private void vistaButton_Info_Click( object sender, EventArgs e )
		{
			// Without a row, neither the event nor the dialog happens.
			if ( Articol.Row == null ) return;

			// Handlers run before the dialog is built, so any changes they make to Articol show in
			// it.
			OnGetInforArticolRequest( this, new System.EventArgs() );

			using ( Form_InfoArticol f = new Form_InfoArticol( Articol, Client ) )
				f.ShowDialog( globalShare.MainForm );
		}


		public void RefreshIconitaStoc()
		{
			// The icon is red only when there is no stock and the article is not marked Nestocat.
			if ( Articol.Stoc > 0 )
					this.vistaButton_Info.SVGImage.FillColor = DEFAULT_VALUES.DefaultButtonLook.SVGImage.FillColor;
			else if ( Articol.Nestocat )
				vistaButton_Info.SVGImage.FillColor = DEFAULT_VALUES.DefaultButtonLook.SVGImage.FillColor;
			else
				vistaButton_Info.SVGImage.FillColor = Color.Red;
		}


		public BaseLine.Classes.Client Client{get; set;}
		public event EventHandler GetInfoArticolRequest;
		internal virtual void OnGetInforArticolRequest( object sender, EventArgs e )
		{
			// The event is raised only when something has subscribed to it.
			if (GetInfoArticolRequest != null)
				GetInfoArticolRequest(sender, e);
		}
	}

	public class ButtonColors
	{
		public Color BaseColor;
		public Color ButtonColor;
		public Color BorderColor;
		public ButtonColors( Color baseColor, Color buttonColor, Color borderColor )
		{
			BaseColor = baseColor;
			ButtonColor = buttonColor;
			BorderColor = borderColor;
		}
	}
}
