/*
 * Keeps a pile of card numbers in an ArrayList whose last element is the top card, and draws that
 * card through the native seccard.dll routines. Card numbers 0 to 51 follow the CardNames order.
 * Building a Cards calls cdtInit through the base constructor and then Initialise, which for a
 * Pack deals Packs times 52 shuffled cards. Paint turns the top card, the Selected and CardTurned
 * flags, the face or back setting and the redeal count into a card number and draw mode for
 * cdtDraw. Dispose calls cdtTerm.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace AlvaTia.Controls.Cards
{
	/// <summary>
	/// All cards
	/// </summary>
	public enum CardNames
	{
		/// <summary>
		/// Each value is rank index times 4 plus suit (Clubs 0, Diams 1, Hearts 2, Spades 3), so
		/// Jack_of_Hearts is 10*4+2 = 42; GetSuite and GetName decode this.
		/// </summary>
		Ace_of_Clubs = 0, Ace_of_Diams, Ace_of_Hearts, Ace_of_Spades,
		Two_of_Clubs, Two_of_Diams, Two_of_Hearts, Two_of_Spades,
		Three_of_Clubs, Three_of_Diams, Three_of_Hearts, Three_of_Spades,
		Four_of_Clubs, Four_of_Diams, Four_of_Hearts, Four_of_Spades,
		Five_of_Clubs, Five_of_Diams, Five_of_Hearts, Five_of_Spades,
		Six_of_Clubs, Six_of_Diams, Six_of_Hearts, Six_of_Spades,
		Seven_of_Clubs, Seven_of_Diams, Seven_of_Hearts, Seven_of_Spades,
		Eight_of_Clubs, Eight_of_Diams, Eight_of_Hearts, Eight_of_Spades,
		Nine_of_Clubs, Nine_of_Diams, Nine_of_Hearts, Nine_of_Spades,
		Ten_of_Clubs, Ten_of_Diams, Ten_of_Hearts, Ten_of_Spades,
		Jack_of_Clubs, Jack_of_Diams, Jack_of_Hearts, Jack_of_Spades,
		Queen_of_Clubs, Queen_of_Diams, Queen_of_Hearts, Queen_of_Spades,
		King_of_Clubs, King_of_Diams, King_of_Hearts, King_of_Spades
	};

	/// <summary>
	/// Handles all the interop stuff
	/// </summary>
	public abstract class CardInterOp
	{
		/// <summary>
		/// Width and height are passed by reference so the library call can write into the static
		/// fields.
		/// </summary>
		[DllImport("seccard.dll")]
		static extern Boolean cdtInit(ref int width,
								ref int height);

		[DllImport("seccard.dll")]
		static extern void cdtTerm();

		[DllImport("seccard.dll")]
		static extern Boolean cdtDraw(IntPtr hdc,
								int x, int y,
								int card,
								int type,
								Int64 color);

		/// <summary>
		/// Static, so they are shared by every instance, and each new instance's cdtInit call
		/// writes them again.
		/// </summary>
		static int m_intWidth = 0;
		static int m_intHeight = 0;
		
		public CardInterOp()
		{
			cdtInit(ref m_intWidth, ref m_intHeight);
		}

		public virtual int Height
		{
			get {return m_intHeight;}
		}

		public virtual int Width
		{
			get {return m_intWidth;}
		}

		/// <summary>
		/// Each instance calls cdtTerm once disposed, matching the cdtInit made when it was
		/// constructed.
		/// </summary>
		public virtual void Dispose()
		{
			cdtTerm();
		}
	
		public virtual Boolean Draw(IntPtr DeviceContext, int X, int Y, int Name, int Type)
		{
			return cdtDraw(DeviceContext, X, Y, Name, Type, System.Drawing.Color.Transparent.ToArgb());
		}
	};

	/// <summary>
	/// Playing Card
	/// </summary>
	public class Cards : CardInterOp
	{
		const int PACKSIZE = 52;
		const int MAXPACKS = 4;
		/// <summary>
		/// Holds boxed ints, and the last element is the top card; every getter and Paint read
		/// index Count-1.
		/// </summary>
		private ArrayList m_arrPack = new ArrayList();
		private int m_intPacks = 1;
		/// <summary>
		/// Goes down only when RemoveCard empties the pile; Paint shows DeckX once it is below
		/// zero.
		/// </summary>
		private int m_intReDealCount = 0;
		private int m_intReDealsAllowed = 0;
		private int m_intWidth = 0;
		private int m_intHeight = 0;
		HeapType m_Type = HeapType.Pack;
		CardProperties m_Properties = CardProperties.Backs;
		CardBacks m_Background = CardBacks.Beach;
		bool m_blnCardTurned = false;
		bool m_blnSelected = false;
		
		public Cards():
			base()
		{
			Initialise();
		}

		public bool ShowFace
		{
			get {return m_Properties == CardProperties.Faces ? true : false;}
			set
			{
				if(value)
					m_Properties = CardProperties.Faces;
				else
					m_Properties = CardProperties.Backs;
			}
		}

		/// <summary>
		/// Setting the allowance also resets the remaining count to the same value.
		/// </summary>
		public int ReDealsAllowed
		{
			set 
			{
				m_intReDealsAllowed = value;
				m_intReDealCount = value;
			}
			get {return m_intReDealsAllowed;}
		}

		public int ReDealCount
		{
			get {return m_intReDealCount;}
		}


		public int Packs
		{
			set	{					
					// Values outside 1 to MAXPACKS fall back to 1 rather than being clamped, so 5
					// gives 1; the new count takes effect at the next Initialise.
					if(value > 0 & value <= MAXPACKS)
						m_intPacks = value;
					else
						m_intPacks = 1;
			}
			get {return m_intPacks;}
		}

		public bool Selected
		{
			get {return m_blnSelected;}
			set {m_blnSelected = value;}
		}

		public bool CardTurned
		{
			get {return m_blnCardTurned;}
			set
			{
				// Turning is ignored while the pile is empty.
				if(m_arrPack.Count > 0)
					m_blnCardTurned = value;
			}
		}

		public int Count
		{
			get {return m_arrPack.Count;}
		}

		public HeapType Type
		{
			get {return m_Type;}
			set 
			{
				m_Type = value;
				// Changing the type discards every card, and a Pack is then reshuffled.
				Initialise();
			}
		}

		public CardBacks BackGroundPattern
		{
			get 
			{
				return m_Background;
			}

			set 
			{
				m_Background = value;
			}
		}
		///<summary Returns he card suite>
		public CardSuites GetSuite()
		{
			try
			{
				// Example: top card 42 gives 42 % 4 = 2, Hearts; on an empty pile index -1 throws,
				// and the catch rethrows it unchanged.
				return (CardSuites)(((int)m_arrPack[m_arrPack.Count-1])%4);
			}
			catch
			{ throw; }
		}

		///<summary Returns the type of card>
		public CardTypes GetName()
		{
			try
			{
				// Example: top card 42 gives 42 / 4 + 1 = 11, Jack, since CardTypes starts at 1.
				return (CardTypes)((int)m_arrPack[m_arrPack.Count-1] / 4 + 1);
			}
			catch
			{ throw; }
		}

		///<summary Returns the full name of card>
		public CardNames GetFullName()
		{
			try
			{
				return (CardNames)m_arrPack[m_arrPack.Count-1];
			}
			catch
			{ throw; }
		}

		///<summary Dispose of various resources>
		public override void Dispose()
		{
			Console.Write("Dispose of cards");
			base.Dispose();
		}

		public void AddCard(int Card)
		{
			// The number is not range checked, and a new top card starts unselected and not
			// turned.
			Selected = false;	// don't wnat card showing slected signal
			m_blnCardTurned = false; // card should be shown face up
			m_arrPack.Add(Card);
		}

		public int RemoveCard()
		{
			// Returns -1 on an empty pile. With ReDealsAllowed 1, the first emptying takes the
			// count to 0, shown as DeckO, and the second to -1, shown as DeckX.
			int intTemp = -1;
			if(m_arrPack.Count > 0)
			{
				// set card to return
				intTemp = (int)m_arrPack[m_arrPack.Count-1];
				// remove
				m_arrPack.RemoveAt(m_arrPack.Count-1);
				// decrement rtedeal counter
				if(m_arrPack.Count == 0) m_intReDealCount--;
				Selected = false;	// don't want card showing slected signal
				m_blnCardTurned = false; // card should be shown face up
			}
			return intTemp;
		}

		///<summary Paint the cards>
		public void Paint(IntPtr hDC)
		{
			// Selected gives Invert, but CardTurned then flips between Faces and Backs and
			// overrides it; whenever the result is Backs, the CardBacks value replaces the card
			// number so the chosen back design is drawn.
			int Name = 0;
			int Type = (int)m_Properties;
			// show card at front
		
			if(m_Type == HeapType.Pack)
			{
				if(m_arrPack.Count > 0)
				{
					// get nanme of top card
					Name = (int)(m_arrPack[m_arrPack.Count-1]);
					// set default type
					if(Selected)
						Type = (int)CardProperties.Invert;
					else
						Type = (int)m_Properties;
					// set type if card turned
					if(CardTurned)
						Type = m_Properties == CardProperties.Backs ? // card shown
						(int)CardProperties.Faces : (int)CardProperties.Backs;
					// show card face doen
					if(Type == (int)CardProperties.Backs)
						Name = (int)m_Background;
				}
				else if(ReDealCount < 0)
				{
					Type = (int)CardProperties.DeckX;
					Name = 0;
				}
				else
					Type = (int)CardProperties.DeckO;
			}
			else
			{
				// heap
				Name = (int)m_Background;
				// An empty heap draws an invisible ghost with the background value as its card
				// number.
				Type = (int)CardProperties.InvisibleGhost;
				if(m_arrPack.Count > 0)
				{
					// get nanme of top card
					Name = (int)(m_arrPack[m_arrPack.Count-1]);
					// set default type
					if(Selected)
						Type = (int)CardProperties.Invert;
					else
						Type = (int)m_Properties;
					// set type if card turned
					if(CardTurned)
						Type = m_Properties == CardProperties.Backs ? // card shown
						(int)CardProperties.Faces : (int)CardProperties.Backs;
				}
				// show card face doen
				if(Type == (int)CardProperties.Backs)
					Name = (int)m_Background;
			}
			// Always draws at 0,0 of the device context.
			base.Draw(hDC,0,0,Name, Type);
		}

		///<summary Initialise>
		public void Initialise()
		{
			Reset();

			m_intWidth = base.Width;
			m_intHeight = base.Height;
			// Restores the remaining redeals to the full allowance.
			m_intReDealCount = ReDealsAllowed;
			m_blnCardTurned = false;
			m_blnSelected = false;	
			m_arrPack.Clear();

			// A Heap starts empty, while a Pack is filled.
			if (this.m_Type == HeapType.Pack)
				Shuffle();  //shuffle
			m_Properties = ShowFace ?
				CardProperties.Faces : CardProperties.Backs;
		}

		/// <summary>
		/// Draws random cards from 0 to 51 and rejects one already present m_intPacks times, until
		/// Packs times 52 are dealt; with 2 packs, a card already seen twice is drawn again.
		/// </summary>
		private void Shuffle()
		{
			Random rnd = new Random();
			int intCount = PACKSIZE*m_intPacks;

			while(m_arrPack.Count < intCount)
			{
				// get 0..51
				int intCard = rnd.Next(0,PACKSIZE);
				// check for duplicates
				int intDups = 0;

				bool blnValid = true;
				for(int intLoop=0;intLoop<m_arrPack.Count;intLoop++)
				{
					if((int)m_arrPack[intLoop] == intCard)
					{
						intDups++;
						if(intDups == m_intPacks) // max loop
						{
							blnValid = false;
							break;
						}
					}
				}

				if(blnValid)
					m_arrPack.Add(intCard);
			}
		}

		///<summary Reset>
		private void Reset()
		{
			m_arrPack.Clear();
		}
	};
}
