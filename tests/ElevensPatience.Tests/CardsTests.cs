using AlvaTia.Controls.Cards;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElevensPatience.Tests
{
	public class CardsTests
	{
		[Fact]
		public void PackHoldsEachValueOncePerPack()
		{
			CardsControl ccPack = new CardsControl();
			ccPack.Packs = 2;
			ccPack.Initialise();
			Assert.Equal(104, ccPack.Count);
		}
	}
}
