using AlvaTia.Controls.Cards;
using Elevens_Patience;
using Xunit;

namespace ElevensPatience.Tests
{
	public class GameTests
	{
		/// <summary>
		/// Aces to fives only: no two make 11 and none is a picture card, so no move is left.
		/// </summary>
		static readonly CardNames[] s_arrNoMoves = {
			CardNames.Ace_of_Clubs, CardNames.Ace_of_Hearts, CardNames.Two_of_Clubs,
			CardNames.Two_of_Hearts, CardNames.Three_of_Clubs, CardNames.Three_of_Hearts,
			CardNames.Four_of_Clubs, CardNames.Four_of_Hearts, CardNames.Five_of_Clubs};

		[Fact]
		public void StartDealsNineCards()
		{
			frmMain frm = GameForms.ShowMain();
			GameForms.AssertDealt(frm);
			Assert.Equal("Elevens Patience", frm.Text);
			frm.Close();
		}

		[Fact]
		public void MoveCoversElevensAndPictureCardsOnly()
		{
			frmMain frm = GameForms.ShowMain();
			CardsControl ccDeck = GameForms.Cards(frm, "Deck");
			GameForms.SetHeaps(frm, CardNames.Four_of_Clubs, CardNames.Seven_of_Clubs, CardNames.King_of_Hearts,
				CardNames.Two_of_Clubs, CardNames.Two_of_Diams, CardNames.Two_of_Hearts,
				CardNames.Two_of_Spades, CardNames.Three_of_Clubs, CardNames.Three_of_Diams);
			ccDeck.AddCard((int)CardNames.Queen_of_Spades);
			ccDeck.AddCard((int)CardNames.Five_of_Spades);

			// Not selected: the four would make 11 with the seven, yet nothing moves.
			Assert.Equal(0, GameForms.Call(frm, "Heap1_Click"));
			Assert.Equal(1, GameForms.Cards(frm, "Heap1").Count);

			// Selected, but the two makes 11 with no other heap.
			GameForms.Call(frm, "Deck_Click");
			Assert.True(ccDeck.Selected);
			Assert.Equal(0, GameForms.Call(frm, "Heap4_Click"));
			Assert.Equal(1, GameForms.Cards(frm, "Heap4").Count);
			Assert.Equal(45, ccDeck.Count);

			// The four makes 11 with the seven: the deck's five covers it.
			Assert.Equal(0, GameForms.Call(frm, "Heap1_Click"));
			Assert.Equal(CardNames.Five_of_Spades, GameForms.Cards(frm, "Heap1").GetFullName());
			Assert.Equal("Cards remaining : 44", frm.Controls["sbrMain"].Text);
			Assert.False(ccDeck.Selected);

			// A king is covered on its own.
			GameForms.Call(frm, "Deck_Click");
			Assert.Equal(0, GameForms.Call(frm, "Heap3_Click"));
			Assert.Equal(CardNames.Queen_of_Spades, GameForms.Cards(frm, "Heap3").GetFullName());
			Assert.Equal("Cards remaining : 43", frm.Controls["sbrMain"].Text);
			Assert.True(ccDeck.Enabled);
			frm.Close();
		}

		[Fact]
		public void EndOfGameDisablesAndRecordsOnce()
		{
			// No move left: the heap click ends the game with 43 cards left.
			frmMain frm = GameForms.ShowMain();
			GameForms.SetHeaps(frm, s_arrNoMoves);
			int intLost = GameForms.Recorded("43");
			GameForms.Call(frm, "Deck_Click");
			Assert.Equal(1, GameForms.Call(frm, "Heap1_Click"));
			AssertEnded(frm);
			Assert.Equal(intLost + 1, GameForms.Recorded("43"));
			frm.Close();

			// Won: the deck's last card covers a jack, and the deck is empty.
			frm = GameForms.ShowMain();
			CardsControl ccDeck = GameForms.Cards(frm, "Deck");
			while(ccDeck.Count > 1)
				ccDeck.RemoveCard();
			GameForms.Cards(frm, "Heap9").AddCard((int)CardNames.Jack_of_Clubs);
			int intWon = GameForms.Recorded("0");
			GameForms.Call(frm, "Deck_Click");
			Assert.Equal(1, GameForms.Call(frm, "Heap9_Click"));
			Assert.Equal(0, ccDeck.Count);
			AssertEnded(frm);
			Assert.Equal(intWon + 1, GameForms.Recorded("0"));
			frm.Close();
		}

		[Fact]
		public void NewGameDealsAgainAfterTheEnd()
		{
			frmMain frm = GameForms.ShowMain();
			GameForms.SetHeaps(frm, s_arrNoMoves);
			GameForms.Call(frm, "Heap1_Click");
			AssertEnded(frm);
			GameForms.Call(frm, "mnuGameNew_Click");
			GameForms.AssertDealt(frm);
			frm.Close();
		}

		static void AssertEnded(frmMain frm)
		{
			Assert.False(GameForms.Cards(frm, "Deck").Enabled);
			for(int intIndex = 1; intIndex <= 9; ++intIndex)
				Assert.False(GameForms.Cards(frm, "Heap" + intIndex).Enabled);
		}
	}
}
