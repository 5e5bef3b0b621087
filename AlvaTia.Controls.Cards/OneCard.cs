/*
 * Defines the rank, suit, card-back and draw-mode values used by Cards. CardBacks starts at 53,
 * after card numbers 0 to 51, so a back design can be passed to cdtDraw as the card number.
 */
namespace AlvaTia.Controls.Cards
{
	/// <summary>
	/// All the cards
	/// </summary>
	public enum CardTypes
	{
		Ace = 1,
		Two,
		Three,
		Four,
		Five,
		Six,
		Seven,
		Eight,
		Nine,
		Ten,
		Jack,
		Queen,
		King
	};

	/// <summary>
	/// The 4 different suites except Joker
	/// </summary>
	public enum CardSuites
	{
		Clubs = 0,
		Diamonds,
		Hearts,
		Spades
	};

	public enum CardBacks
	{
		CrossHatch = 53, Plaid, Weave, Robot, Roses, IvyBlack, IvyBlue,
		FishCyan, FishBlue, Shell, Castle, Beach, CardHand
	};

	public enum CardPosition
	{Top, Bottom}

	public enum CardProperties
	{
		/// <summary>
		/// Paint passes the int value of these modes to cdtDraw as its draw type, so their order
		/// matters.
		/// </summary>
		Faces, Backs, Invert, Ghost, Remove,
		InvisibleGhost, DeckX, DeckO
	};

	public enum HeapType
	{
		Heap, Pack
	};
}
