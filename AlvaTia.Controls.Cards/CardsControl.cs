using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlvaTia.Controls.Cards
{
	/// <summary>
	/// UserControl for cards
	/// </summary>
	public class CardsControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;
		private Cards m_Cards = null;
		
		///<summary> Constructors >
		public CardsControl(): 
			base()
		{
			//  Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
			// Creating Cards initialises the native drawing library for this control.
			m_Cards = new Cards();
		}

		///<summary Set or get if card faces are shown>
		public bool ShowFaces
		{
			get {return m_Cards.ShowFace;}
			set {m_Cards.ShowFace = value;}
		}

		///<summary Returns the count of cards in the heap>
		public int Count
		{
			get {return m_Cards.Count;}
		}

		///<summary Gets or Sets the allowed number of gets>
		public int ReDealsAllowed
		{
			set 
			{
				// Negative allowances are stored as zero.
				if(value >= 0)
					m_Cards.ReDealsAllowed = value;
				else
					m_Cards.ReDealsAllowed = 0;
			}
			get {return m_Cards.ReDealsAllowed;}
		}

		///<summary Returns the number of gets available>
		public int ReDealCount
		{
			get {return m_Cards.ReDealCount;}
		}
		
		///<summary Set or Get if selected>
		public bool Selected
		{
			get {return m_Cards.Selected;}
			set
			{
				m_Cards.Selected = value;
				// Refresh repaints at once, so the selection change shows straight away.
				Refresh();
			}
		}

				
		///<summary>Set number of packs</summary>
		public int Packs
		{
			// No repaint happens here, because the new pack count only applies after Initialise.
			set {m_Cards.Packs= value;}
			get {return m_Cards.Packs;}
		}
	
		public HeapType Type
		{
			set
			{
				m_Cards.Type = value;
				Refresh();
			}
			get {return m_Cards.Type;}
		}

		public CardBacks BackGroundPattern
		{
			set
			{
				m_Cards.BackGroundPattern = value;
				Refresh();
			}
			get {return m_Cards.BackGroundPattern;}
		}

		///<summary> Reset to null state>
		public void Initialise()
		{
			m_Cards.Initialise();
			Refresh();
		}

		///<summary> Turn the card over>
		public void TurnCard()
		{
			// Has no visible effect on an empty stack, because Cards ignores the turn request.
			m_Cards.CardTurned = m_Cards.CardTurned ? false : true;
			Refresh();
		}
		///<summary Returns the suite>
		public CardSuites GetSuite()
		{
			return m_Cards.GetSuite();
		}
		///<summary Returns the type>
		public CardTypes GetName()
		{
			return m_Cards.GetName();
		}
		///<summary Returns the fullname>
		public CardNames GetFullName()
		{
			return m_Cards.GetFullName();
		}
		///<summary Remove a card from the heap>
		public int RemoveCard()
		{
			// Returns -1 if the stack was empty. It repaints either way.
			int intTemp = m_Cards.RemoveCard();		
			Refresh();
			return intTemp;
		}

		///<summary Add a card to the heap>
		public void AddCard(int Card)
		{
			m_Cards.AddCard(Card);
			Refresh();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// The native cards are disposed whether or not disposing is true, so the library is
			// also terminated from the finalizer.
			base.Dispose(disposing);
			// dispose of cards 
			m_Cards.Dispose();
		}

		#region Component Designer generated code
	
		private void InitializeComponent()
		{ 
			// 
			// CardsControl
			// 
			this.Name = "CardsControl";
			this.Size = new System.Drawing.Size(72, 96);
			this.Load += new System.EventHandler(this.CardsControl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.CardsControl_Paint);
		}
		#endregion

		private void CardsControl_Load(object sender, System.EventArgs e)
		{
			Refresh();
		}

		private void CardsControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The native library draws onto a raw device context. The handle must be released
			// before the Graphics object is used again.
			IntPtr hDC = e.Graphics.GetHdc();
			m_Cards.Paint(hDC);
			e.Graphics.ReleaseHdc(hDC);
		}
	}
}
