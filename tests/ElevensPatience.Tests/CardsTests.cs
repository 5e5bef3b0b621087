/*
 * Checks the card control's pack and heap behaviour by dealing with RemoveCard until it returns
 * -1, which marks an empty control. Test parallelisation is turned off for the whole assembly
 * because the form tests share the current user's registry key for recorded results and drive live
 * forms.
 */
using AlvaTia.Controls.Cards;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElevensPatience.Tests
{
	public class CardsTests
	{
		/// <summary>
		/// Deals the whole pack, counting each value dealt.
		/// </summary>
		static int[] Deal(CardsControl ccPack)
		{
			// There is one slot for each card value from 0 to 51, so a double pack should leave
			// every slot at 2.
			int[] arrCount = new int[52];
			for(int intCard = ccPack.RemoveCard(); intCard != -1; intCard = ccPack.RemoveCard())
				arrCount[intCard]++;
			return arrCount;
		}

		[Fact]
		public void PackHoldsEachValueOncePerPack()
		{
			CardsControl ccPack = new CardsControl();
			ccPack.Packs = 2;
			ccPack.Initialise();
			Assert.Equal(104, ccPack.Count);
			Assert.All(Deal(ccPack), intCount => Assert.Equal(2, intCount));
			Assert.Equal(0, ccPack.Count);
			// An empty pack keeps returning -1 rather than throwing.
			Assert.Equal(-1, ccPack.RemoveCard());

			// Any other number of packs gives one.
			ccPack.Packs = 5;
			ccPack.Initialise();
			Assert.All(Deal(ccPack), intCount => Assert.Equal(1, intCount));
		}

		[Fact]
		public void HeapTakesAndGivesTheTopCard()
		{
			CardsControl ccHeap = new CardsControl();
			ccHeap.Type = HeapType.Heap;
			Assert.Equal(0, ccHeap.Count);
			ccHeap.AddCard((int)CardNames.Two_of_Hearts);
			ccHeap.AddCard((int)CardNames.Ten_of_Spades);
			Assert.Equal(2, ccHeap.Count);
			// Cards come off in the reverse order they were added, so the heap is last in, first
			// out.
			Assert.Equal((int)CardNames.Ten_of_Spades, ccHeap.RemoveCard());
			Assert.Equal((int)CardNames.Two_of_Hearts, ccHeap.RemoveCard());
			Assert.Equal(-1, ccHeap.RemoveCard());
		}

		[Fact]
		public void TopCardIsNamed()
		{
			CardsControl ccHeap = new CardsControl();
			ccHeap.Type = HeapType.Heap;
			ccHeap.AddCard((int)CardNames.Five_of_Diams);
			ccHeap.AddCard((int)CardNames.Two_of_Hearts);
			// All three names describe the top card, the Two of Hearts, not the Five beneath it.
			Assert.Equal(CardSuites.Hearts, ccHeap.GetSuite());
			Assert.Equal(CardTypes.Two, ccHeap.GetName());
			Assert.Equal(CardNames.Two_of_Hearts, ccHeap.GetFullName());
		}

		[Fact]
		public void ReDealCountDropsEachTimeThePackEmpties()
		{
			CardsControl ccPack = new CardsControl();
			ccPack.ReDealsAllowed = -3;
			// A negative allowance is clamped to 0.
			Assert.Equal(0, ccPack.ReDealsAllowed);

			ccPack.ReDealsAllowed = 2;
			Assert.Equal(2, ccPack.ReDealCount);
			Deal(ccPack);
			// Emptying the pack uses up one re-deal, so the count goes from 2 to 1.
			Assert.Equal(1, ccPack.ReDealCount);
			// Initialise puts the count back to the allowance.
			ccPack.Initialise();
			Assert.Equal(2, ccPack.ReDealCount);
			Deal(ccPack);
			// Dealing the already empty pack again leaves the count at 1.
			Deal(ccPack);
			Assert.Equal(1, ccPack.ReDealCount);
		}
	}
}
