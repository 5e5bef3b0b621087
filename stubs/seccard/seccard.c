/*
 * seccard.c: a plain stand-in for seccard.dll, the native card renderer that
 * AlvaTia.Controls.Cards calls through CardInterOp. The real renderer cannot be had here,
 * so this one draws plain, readable cards: a white card with its rank and suit written on
 * it, a filled back, and outlines for the ghost and the empty deck (O or X).
 *
 * Under Mono the hdc from Graphics.GetHdc is libgdiplus's GpGraphics, busy until it is
 * released, so cdtDraw releases it, draws with libgdiplus's C calls and takes it again.
 */
#include <stdint.h>

typedef void GpGraphics;
typedef struct { float X, Y, Width, Height; } RectF;

extern int GdipGetDC(GpGraphics *graphics, void **hdc);
extern int GdipReleaseDC(GpGraphics *graphics, void *hdc);
extern int GdipCreateSolidFill(uint32_t color, void **brush);
extern int GdipDeleteBrush(void *brush);
extern int GdipCreatePen1(uint32_t color, float width, int unit, void **pen);
extern int GdipDeletePen(void *pen);
extern int GdipFillRectangleI(GpGraphics *graphics, void *brush, int x, int y, int width, int height);
extern int GdipDrawRectangleI(GpGraphics *graphics, void *pen, int x, int y, int width, int height);
extern int GdipGetGenericFontFamilySansSerif(void **family);
extern int GdipCreateFont(void *family, float size, int style, int unit, void **font);
extern int GdipDeleteFont(void *font);
extern int GdipCreateStringFormat(int flags, int language, void **format);
extern int GdipSetStringFormatAlign(void *format, int align);
extern int GdipDeleteStringFormat(void *format);
extern int GdipDrawString(GpGraphics *graphics, const uint16_t *text, int length, void *font,
	const RectF *layout, void *format, void *brush);

#define CARDWIDTH 71
#define CARDHEIGHT 96
#define UNITPIXEL 2
#define BLACK 0xFF000000u
#define WHITE 0xFFFFFFFFu
#define RED 0xFFCC0000u

/* The order of CardProperties in the library */
enum { Faces, Backs, Invert, Ghost, Remove, InvisibleGhost, DeckX, DeckO };

static const char *s_strRanks[] = {"A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K"};
static const char *s_strSuits[] = {"Clubs", "Diamonds", "Hearts", "Spades"};

static void DrawCard(GpGraphics *g, int x, int y, uint32_t fill, uint32_t line, int filled)
{
	void *brush, *pen;
	if(filled)
	{
		GdipCreateSolidFill(fill, &brush);
		GdipFillRectangleI(g, brush, x, y, CARDWIDTH - 1, CARDHEIGHT - 1);
		GdipDeleteBrush(brush);
	}
	GdipCreatePen1(line, 1, UNITPIXEL, &pen);
	GdipDrawRectangleI(g, pen, x, y, CARDWIDTH - 1, CARDHEIGHT - 1);
	GdipDeletePen(pen);
}

/* Writes str centred across the card, with its top at y */
static void DrawText(GpGraphics *g, const char *str, int x, int y, float size, uint32_t color)
{
	uint16_t wstr[16];
	int intLength = 0;
	void *family, *font, *format, *brush;
	RectF rc = {x, y, CARDWIDTH, size * 2};

	while(str[intLength] && intLength < 15)
	{
		wstr[intLength] = (unsigned char)str[intLength];
		intLength++;
	}
	GdipGetGenericFontFamilySansSerif(&family);
	GdipCreateFont(family, size, 1, UNITPIXEL, &font);
	GdipCreateStringFormat(0, 0, &format);
	GdipSetStringFormatAlign(format, 1);
	GdipCreateSolidFill(color, &brush);
	GdipDrawString(g, wstr, intLength, font, &rc, format, brush);
	GdipDeleteBrush(brush);
	GdipDeleteStringFormat(format);
	GdipDeleteFont(font);
}

int cdtInit(int *width, int *height)
{
	*width = CARDWIDTH;
	*height = CARDHEIGHT;
	return 1;
}

void cdtTerm(void)
{
}

int cdtDraw(void *hdc, int x, int y, int card, int type, int64_t color)
{
	GpGraphics *g = hdc;
	uint32_t invert = type == Invert ? 0x00FFFFFFu : 0;
	int blnRed = card % 4 == 1 || card % 4 == 2;

	if(type == Remove || type == InvisibleGhost)
		return 1;
	GdipReleaseDC(g, hdc);
	switch(type)
	{
		case Faces:
		case Invert:
			DrawCard(g, x, y, WHITE ^ invert, BLACK ^ invert, 1);
			DrawText(g, s_strRanks[card / 4], x, y + 10, 28, (blnRed ? RED : BLACK) ^ invert);
			DrawText(g, s_strSuits[card % 4], x, y + 56, 12, (blnRed ? RED : BLACK) ^ invert);
			break;
		case Backs:
			DrawCard(g, x, y, 0xFF2040A0u, BLACK, 1);
			break;
		default:
			DrawCard(g, x, y, 0, BLACK, 0);
			if(type != Ghost)
				DrawText(g, type == DeckO ? "O" : "X", x, y + 24, 36, BLACK);
			break;
	}
	GdipGetDC(g, &hdc);
	return 1;
}
