/*
 * Runs an Elevens patience game on one form: a deck control and nine heap controls, all
 * CardsControl instances. The player clicks the deck to toggle its selection and then clicks a
 * heap. DoMove asks IsElevens whether that heap's card is a picture card or pairs with another
 * heap's card to make 11; if so, the card RemoveCard takes from the deck goes onto that heap.
 * After every heap click, CheckForEndOfGame disables all cards when the deck is empty or AnyMoves
 * finds nothing, then adds the result to a per-user registry count that frmStatistics reads. Init
 * deals a fresh game on load and on Game > New, and every numbered loop reaches the heaps through
 * GetHeap.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AlvaTia.Controls.Cards;
using Microsoft.Win32;

namespace Elevens_Patience
{
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuGame;
		private System.Windows.Forms.MenuItem mnuGameNew;
		private System.Windows.Forms.MenuItem mnuGameSep01;
		private System.Windows.Forms.MenuItem mnuGameStatistics;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuHelpContents;
		private System.Windows.Forms.MenuItem mnuHelpSep01;
		private System.Windows.Forms.MenuItem mnuHelpAbout;
		private System.Windows.Forms.MenuItem mnuGameSep02;
		private System.Windows.Forms.MenuItem mnuGameExit;
		private System.Windows.Forms.StatusBar sbrMain;
		/// <summary>
		/// The only Pack-type control. Its Count drives the status bar, the win test and the
		/// recorded score, and its Selected flag gates every move.
		/// </summary>
		private AlvaTia.Controls.Cards.CardsControl Deck;
		/// <summary>
		/// Heaps form a three-by-three grid at x 144, 232 and 320. Heaps 1 to 3 sit at y 16, heaps
		/// 4 to 6 at y 128, and heaps 7 to 9 at y 240, on the same row as the deck.
		/// </summary>
		private AlvaTia.Controls.Cards.CardsControl Heap6;
		private AlvaTia.Controls.Cards.CardsControl Heap9;
		private AlvaTia.Controls.Cards.CardsControl Heap8;
		private AlvaTia.Controls.Cards.CardsControl Heap5;
		private AlvaTia.Controls.Cards.CardsControl Heap7;
		private AlvaTia.Controls.Cards.CardsControl Heap4;
		private AlvaTia.Controls.Cards.CardsControl Heap3;
		private AlvaTia.Controls.Cards.CardsControl Heap2;
		private AlvaTia.Controls.Cards.CardsControl Heap1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.sbrMain = new System.Windows.Forms.StatusBar();
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mnuGame = new System.Windows.Forms.MenuItem();
			this.mnuGameNew = new System.Windows.Forms.MenuItem();
			this.mnuGameSep01 = new System.Windows.Forms.MenuItem();
			this.mnuGameStatistics = new System.Windows.Forms.MenuItem();
			this.mnuGameSep02 = new System.Windows.Forms.MenuItem();
			this.mnuGameExit = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpContents = new System.Windows.Forms.MenuItem();
			this.mnuHelpSep01 = new System.Windows.Forms.MenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
			this.Deck = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap6 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap9 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap8 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap5 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap7 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap4 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap3 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap2 = new AlvaTia.Controls.Cards.CardsControl();
			this.Heap1 = new AlvaTia.Controls.Cards.CardsControl();
			this.SuspendLayout();
			// 
			// sbrMain
			// 
			this.sbrMain.Location = new System.Drawing.Point(0, 349);
			this.sbrMain.Name = "sbrMain";
			this.sbrMain.Size = new System.Drawing.Size(410, 22);
			this.sbrMain.TabIndex = 0;
			this.sbrMain.Text = "statusBar1";
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuGame,
																					this.mnuHelp});
			// 
			// mnuGame
			// 
			this.mnuGame.Index = 0;
			this.mnuGame.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuGameNew,
																					this.mnuGameSep01,
																					this.mnuGameStatistics,
																					this.mnuGameSep02,
																					this.mnuGameExit});
			this.mnuGame.Text = "&Game";
			// 
			// mnuGameNew
			// 
			this.mnuGameNew.Index = 0;
			this.mnuGameNew.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.mnuGameNew.Text = "&New";
			this.mnuGameNew.Click += new System.EventHandler(this.mnuGameNew_Click);
			// 
			// mnuGameSep01
			// 
			this.mnuGameSep01.Index = 1;
			this.mnuGameSep01.Text = "-";
			// 
			// mnuGameStatistics
			// 
			this.mnuGameStatistics.Index = 2;
			this.mnuGameStatistics.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.mnuGameStatistics.Text = "&Statistics";
			this.mnuGameStatistics.Click += new System.EventHandler(this.mnuGameStatistics_Click);
			// 
			// mnuGameSep02
			// 
			this.mnuGameSep02.Index = 3;
			this.mnuGameSep02.Text = "-";
			// 
			// mnuGameExit
			// 
			this.mnuGameExit.Index = 4;
			this.mnuGameExit.Text = "E&xit";
			this.mnuGameExit.Click += new System.EventHandler(this.mnuGameExit_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 1;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuHelpContents,
																					this.mnuHelpSep01,
																					this.mnuHelpAbout});
			this.mnuHelp.Text = "&Help";
			// 
			// mnuHelpContents
			// 
			this.mnuHelpContents.Index = 0;
			this.mnuHelpContents.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.mnuHelpContents.Text = "&Contents";
			this.mnuHelpContents.Click += new System.EventHandler(this.mnuHelpContents_Click);
			// 
			// mnuHelpSep01
			// 
			this.mnuHelpSep01.Index = 1;
			this.mnuHelpSep01.Text = "-";
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Index = 2;
			this.mnuHelpAbout.Text = "&About";
			this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
			// 
			// Deck
			// 
			this.Deck.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Deck.Location = new System.Drawing.Point(8, 240);
			this.Deck.Name = "Deck";
			this.Deck.Packs = 1;
			this.Deck.ReDealsAllowed = 0;
			this.Deck.Selected = false;
			this.Deck.ShowFaces = true;
			this.Deck.Size = new System.Drawing.Size(72, 96);
			this.Deck.TabIndex = 1;
			this.Deck.Type = AlvaTia.Controls.Cards.HeapType.Pack;
			this.Deck.Click += new System.EventHandler(this.Deck_Click);
			// 
			// Heap6
			// 
			this.Heap6.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap6.Location = new System.Drawing.Point(320, 128);
			this.Heap6.Name = "Heap6";
			this.Heap6.Packs = 1;
			this.Heap6.ReDealsAllowed = 0;
			this.Heap6.Selected = false;
			this.Heap6.ShowFaces = true;
			this.Heap6.Size = new System.Drawing.Size(72, 96);
			this.Heap6.TabIndex = 2;
			this.Heap6.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap6.Click += new System.EventHandler(this.Heap6_Click);
			// 
			// Heap9
			// 
			this.Heap9.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap9.Location = new System.Drawing.Point(320, 240);
			this.Heap9.Name = "Heap9";
			this.Heap9.Packs = 1;
			this.Heap9.ReDealsAllowed = 0;
			this.Heap9.Selected = false;
			this.Heap9.ShowFaces = true;
			this.Heap9.Size = new System.Drawing.Size(72, 96);
			this.Heap9.TabIndex = 3;
			this.Heap9.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap9.Click += new System.EventHandler(this.Heap9_Click);
			// 
			// Heap8
			// 
			this.Heap8.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap8.Location = new System.Drawing.Point(232, 240);
			this.Heap8.Name = "Heap8";
			this.Heap8.Packs = 1;
			this.Heap8.ReDealsAllowed = 0;
			this.Heap8.Selected = false;
			this.Heap8.ShowFaces = true;
			this.Heap8.Size = new System.Drawing.Size(72, 96);
			this.Heap8.TabIndex = 4;
			this.Heap8.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap8.Click += new System.EventHandler(this.Heap8_Click);
			// 
			// Heap5
			// 
			this.Heap5.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap5.Location = new System.Drawing.Point(232, 128);
			this.Heap5.Name = "Heap5";
			this.Heap5.Packs = 1;
			this.Heap5.ReDealsAllowed = 0;
			this.Heap5.Selected = false;
			this.Heap5.ShowFaces = true;
			this.Heap5.Size = new System.Drawing.Size(72, 96);
			this.Heap5.TabIndex = 5;
			this.Heap5.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap5.Click += new System.EventHandler(this.Heap5_Click);
			// 
			// Heap7
			// 
			this.Heap7.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap7.Location = new System.Drawing.Point(144, 240);
			this.Heap7.Name = "Heap7";
			this.Heap7.Packs = 1;
			this.Heap7.ReDealsAllowed = 0;
			this.Heap7.Selected = false;
			this.Heap7.ShowFaces = true;
			this.Heap7.Size = new System.Drawing.Size(72, 96);
			this.Heap7.TabIndex = 6;
			this.Heap7.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap7.Click += new System.EventHandler(this.Heap7_Click);
			// 
			// Heap4
			// 
			this.Heap4.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap4.Location = new System.Drawing.Point(144, 128);
			this.Heap4.Name = "Heap4";
			this.Heap4.Packs = 1;
			this.Heap4.ReDealsAllowed = 0;
			this.Heap4.Selected = false;
			this.Heap4.ShowFaces = true;
			this.Heap4.Size = new System.Drawing.Size(72, 96);
			this.Heap4.TabIndex = 7;
			this.Heap4.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap4.Click += new System.EventHandler(this.Heap4_Click);
			// 
			// Heap3
			// 
			this.Heap3.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap3.Location = new System.Drawing.Point(320, 16);
			this.Heap3.Name = "Heap3";
			this.Heap3.Packs = 1;
			this.Heap3.ReDealsAllowed = 0;
			this.Heap3.Selected = false;
			this.Heap3.ShowFaces = true;
			this.Heap3.Size = new System.Drawing.Size(72, 96);
			this.Heap3.TabIndex = 8;
			this.Heap3.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap3.Click += new System.EventHandler(this.Heap3_Click);
			// 
			// Heap2
			// 
			this.Heap2.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap2.Location = new System.Drawing.Point(232, 16);
			this.Heap2.Name = "Heap2";
			this.Heap2.Packs = 1;
			this.Heap2.ReDealsAllowed = 0;
			this.Heap2.Selected = false;
			this.Heap2.ShowFaces = true;
			this.Heap2.Size = new System.Drawing.Size(72, 96);
			this.Heap2.TabIndex = 9;
			this.Heap2.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap2.Click += new System.EventHandler(this.Heap2_Click);
			// 
			// Heap1
			// 
			this.Heap1.BackGroundPattern = AlvaTia.Controls.Cards.CardBacks.Beach;
			this.Heap1.Location = new System.Drawing.Point(144, 16);
			this.Heap1.Name = "Heap1";
			this.Heap1.Packs = 1;
			this.Heap1.ReDealsAllowed = 0;
			this.Heap1.Selected = false;
			this.Heap1.ShowFaces = true;
			this.Heap1.Size = new System.Drawing.Size(72, 96);
			this.Heap1.TabIndex = 10;
			this.Heap1.Type = AlvaTia.Controls.Cards.HeapType.Heap;
			this.Heap1.Click += new System.EventHandler(this.Heap1_Click);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Green;
			this.ClientSize = new System.Drawing.Size(410, 371);
			this.Controls.Add(this.Heap1);
			this.Controls.Add(this.Heap2);
			this.Controls.Add(this.Heap3);
			this.Controls.Add(this.Heap4);
			this.Controls.Add(this.Heap7);
			this.Controls.Add(this.Heap5);
			this.Controls.Add(this.Heap8);
			this.Controls.Add(this.Heap9);
			this.Controls.Add(this.Heap6);
			this.Controls.Add(this.Deck);
			this.Controls.Add(this.sbrMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mnuMain;
			this.Name = "frmMain";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// frmMain_Load runs Init before the form is first shown, so the opening deal is
			// already in place.
			Application.Run(new frmMain());
		}

		/// <summary>
		/// Moves the deck's top card onto the clicked heap when IsElevens allows it. The
		/// end-of-game check runs after every heap click, whether a card moved or not.
		/// </summary>
		private void DoMove(int HeapIndex)
		{
			CardsControl ccHeap = GetHeap(HeapIndex);
			if(IsElevens(ccHeap))
			{
				// The heap grows by one card, and what GetHeap(i).GetName() reports from then on
				// is what IsElevens and AnyMoves read. Deck.Selected is left as it is, so further
				// heaps can be filled without clicking the deck again.
				ccHeap.AddCard(Deck.RemoveCard());
				// Same text as Init writes, so the status bar always shows the current Count.
				sbrMain.Text = "Cards remaining : " + Deck.Count;
			}
			CheckForEndOfGame();
		}

		private void CheckForEndOfGame()
		{
			if(Deck.Count == 0) //If the count of the deck = 0 player has won the game
			{
				Deck.Enabled = false;
				// Runs 1 to 9 inclusive because GetHeap maps exactly those numbers.
				for(int i = 1; i <= 9; ++i)
					GetHeap(i).Enabled = false;

				MessageBox.Show("Congratulations! You have won.", "Elevens Patience");
			}
			else if(!AnyMoves())
			{
				Deck.Enabled = false;
				for(int i = 1; i <= 9; ++i)
					GetHeap(i).Enabled = false;

				MessageBox.Show("Sorry, End of game.", "Elevens Patience");
			}

			// Only an ended game leaves the deck disabled, so the score is written once per game,
			// keyed by cards left (0 for a win). Init enables the deck again.
			if(!Deck.Enabled)AddScoresToRegistry(Deck.Count);
		}

		/// <summary>
		/// True when some heap shows a jack, queen or king, or two heaps show values adding up to
		/// 11.
		/// </summary>
		private bool AnyMoves()
		{
			bool blnMoveAvailable = false;
			// Slots for heaps not yet visited stay 0 and can never complete 11, since only values
			// 1 to 10 are stored. With 4 on Heap2 and 7 on Heap5, the check at Heap5 finds 4 + 7 =
			// 11.
			int[] arrElevens = new int[9];
			for(int i = 1; i < 10; ++i)
			{
				CardsControl ccHeap = GetHeap(i);
				switch(ccHeap.GetName())
				{
					case CardTypes.Ace:
					case CardTypes.Two:
					case CardTypes.Three:
					case CardTypes.Four:
					case CardTypes.Five:
					case CardTypes.Six:
					case CardTypes.Seven:
					case CardTypes.Eight:
					case CardTypes.Nine:
					case CardTypes.Ten:
						// All nine slots are tested, including ones still 0, and the first match
						// stops the inner loop.
						for(int j = 0; j < arrElevens.Length; ++j)
							if(arrElevens[j] + GetValue(ccHeap.GetName()) == 11)
							{
								blnMoveAvailable = true;
								break;
							}
						// A value is stored only while no partner has been found; once one is
						// found, the outer break ends the scan.
						if(!blnMoveAvailable)arrElevens[i-1] = GetValue(ccHeap.GetName());
						break;
					case CardTypes.Jack:
					case CardTypes.Queen:
					case CardTypes.King:
						// A picture card can take the deck card on its own, so a single one keeps
						// the game going.
						blnMoveAvailable = true;
						break;
					default: break;
				}
				
				if(blnMoveAvailable)break;
			}
			return blnMoveAvailable;
		}

		/// <summary>
		/// Needs the deck selected and not empty. A heap value below 11 must pair with another
		/// heap's value to make 11. Values 11 to 13 (picture cards) are accepted on their own.
		/// </summary>
		private bool IsElevens(CardsControl Heap)
		{
			bool isOK = false;
			int intValue = GetValue(Heap.GetName());
			// With the deck unselected or empty, isOK stays false and DoMove moves nothing.
			if((Deck.Selected) && (Deck.Count > 0))
			{
				if(intValue < 11)
				{
					for(int i = 1; i < 10; ++i)
					{
						// A heap is never paired with itself. A 3 on the clicked heap needs an 8
						// on some other heap: 3 + 8 = 11.
						if(!GetHeap(i).Equals(Heap))
						{
							int intOtherValue = GetValue(GetHeap(i).GetName());
							if((intValue + intOtherValue) == 11)
							{
								isOK = true;
								break;
							}
						}
					}
				}
				else
				{
					isOK = true;
				}
			}
			return isOK;
		}

		/// <summary>
		/// Ace counts 1 up to King 13; any other CardTypes value gives -1.
		/// </summary>
		private int GetValue(CardTypes Card)
		{
			switch(Card)
			{
				case CardTypes.Ace:		return 1;
				case CardTypes.Two:		return 2;
				case CardTypes.Three:	return 3;
				case CardTypes.Four:		return 4;
				case CardTypes.Five:		return 5;
				case CardTypes.Six:		return 6;
				case CardTypes.Seven:	return 7;
				case CardTypes.Eight:	return 8;
				case CardTypes.Nine:		return 9;
				case CardTypes.Ten:		return 10;
				case CardTypes.Jack:		return 11;
				case CardTypes.Queen:	return 12;
				case CardTypes.King:		return 13;
			}
			return -1;
		}

		/// <summary>
		/// An index outside 1 to 9 falls back to Heap1 rather than throwing.
		/// </summary>
		private CardsControl GetHeap(int HeapIndex)
		{
			switch(HeapIndex)
			{
				case 1: return Heap1;
				case 2: return Heap2;
				case 3: return Heap3;
				case 4: return Heap4;
				case 5: return Heap5;
				case 6: return Heap6;
				case 7: return Heap7;
				case 8: return Heap8;
				case 9: return Heap9;
			}
			return Heap1;
		}

		/// <summary>
		/// Keeps one counter per remaining-card count. The value name is the count as text, and the
		/// data is the number of games that ended with it. Three games ending with 5 cards left
		/// give "5" = 3. OpenSubKey returns null when the key is absent, so the key must already
		/// exist.
		/// </summary>
		private void AddScoresToRegistry(int CardsRemaining)
		{
			RegistryKey regKey = Registry.CurrentUser.OpenSubKey(Variables.GetUserRegPath(),true);
			// The default of 0 makes the first game with a given count store 1.
			int value = (int)regKey.GetValue(CardsRemaining.ToString(), 0);
			value++;

			regKey.SetValue(CardsRemaining.ToString(), value);
			regKey.Close();
		}


		/// <summary>
		/// Re-enables the controls that CheckForEndOfGame disabled, then deals one card onto each
		/// cleared heap, leaving nine fewer cards in the deck.
		/// </summary>
		private void Init()
		{
			Deck.Enabled = true;
			// The deck is reset before the nine RemoveCard calls, so every heap is dealt from the
			// new pack in order 1 to 9.
			Deck.Initialise();
			for(int i = 1; i <= 9; ++i)
			{
				GetHeap(i).Initialise();
				GetHeap(i).Enabled = true;
				GetHeap(i).AddCard(Deck.RemoveCard());
			}
			sbrMain.Text = "Cards remaining : " + Deck.Count;
		}

		private void mnuGameNew_Click(object sender, System.EventArgs e)
		{
			Init();
		}

		private void mnuGameStatistics_Click(object sender, System.EventArgs e)
		{
			// The dialog is modal, and its Load reads the registry, so it shows every game
			// recorded so far.
			frmStatistics frm = new frmStatistics();
			frm.ShowDialog(this);
		}

		private void mnuGameExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void mnuHelpContents_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The path is relative, so the file is looked for in the current working
				// directory. Any failure to start it only shows a message.
				Variables.ShellOpen("elevens.chm");
			}
			catch
			{
				MessageBox.Show("Unable to display help.");
			}
		}

		private void mnuHelpAbout_Click(object sender, System.EventArgs e)
		{
			frmAbout frm = new frmAbout();
			frm.ShowDialog(this);
		}

		private void Deck_Click(object sender, System.EventArgs e)
		{
			// A heap click moves a card only while this selection is on.
			Deck.Selected = (Deck.Selected)? false: true;
		}

		private void Heap7_Click(object sender, System.EventArgs e)
		{
			// Each heap handler passes the number GetHeap uses for its control, so a mismatch
			// would move the card onto a different heap.
			DoMove(7);
		}

		private void Heap1_Click(object sender, System.EventArgs e)
		{
			DoMove(1);
		}

		private void Heap2_Click(object sender, System.EventArgs e)
		{
			DoMove(2);
		}

		private void Heap3_Click(object sender, System.EventArgs e)
		{
			DoMove(3);
		}

		private void Heap4_Click(object sender, System.EventArgs e)
		{
			DoMove(4);
		}

		private void Heap5_Click(object sender, System.EventArgs e)
		{
			DoMove(5);
		}

		private void Heap6_Click(object sender, System.EventArgs e)
		{
			DoMove(6);
		}

		private void Heap8_Click(object sender, System.EventArgs e)
		{
			DoMove(8);
		}

		private void Heap9_Click(object sender, System.EventArgs e)
		{
			DoMove(9);
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			this.Text = Application.ProductName;
			// Deals the first game as soon as the form loads; the deck starts unselected, as the
			// designer sets it.
			Init();
		}
	}
}
