/*
 * Lays out a price as a row along local x: gold amount text and gold coin, then optionally silver
 * text and coin, optionally wrapped in bracket texts. The two setters fill the texts and toggle
 * which parts are active, then call Resize or ResizeGoldOnly, which scale the coins from the text
 * size, place the parts left to right and store the row's size. PutMeInTheSpriteText uses that
 * stored width to reserve a gap inside another SpriteText message and moves this object into it.
 */
using System;
using UnityEngine;

public class PriceText : MonoBehaviour
{
    /// <summary>
    /// Chooses which point of the laid-out row lands on local x 0.
    /// </summary>
    public enum Anchor {
        Left,
        Center,
        Right
    }

    public SpriteText goldText;
    public SpriteText silverText;

    public SpriteRenderer goldSprite;
    public SpriteRenderer silverSprite;

    public bool useBracket = false;
    public SpriteText leftBracket;
    public SpriteText rightBracket;

    public Anchor anchor = Anchor.Center;

    private float textWidth = 0f;
    private float textHeight = 0f;
    private float offset = 0.1f;

    public virtual void SetPriceTextGoldOnly(long price, bool useBracket = false)
    {
        silverSprite.gameObject.SetActive(false);
        silverText.gameObject.SetActive(false);

        goldText.anchor = SpriteText.Anchor_Pos.Middle_Left;
        goldText.alignment = SpriteText.Alignment_Type.Left;
        goldText.Text = string.Format("{0}", price);

        this.useBracket = useBracket;
        // When brackets are requested, both bracket fields must be assigned, because their anchor
        // and alignment are set without a null check.
        if (useBracket)
        {
            if( leftBracket != null )
                leftBracket.gameObject.SetActive(true);

            if( rightBracket != null )
                rightBracket.gameObject.SetActive(true);

            leftBracket.anchor = SpriteText.Anchor_Pos.Middle_Left;
            leftBracket.alignment = SpriteText.Alignment_Type.Left;

            rightBracket.anchor = SpriteText.Anchor_Pos.Middle_Left;
            rightBracket.alignment = SpriteText.Alignment_Type.Left;
        }
        else
        {
            if( leftBracket != null )
                leftBracket.gameObject.SetActive(false);

            if( rightBracket != null )
                rightBracket.gameObject.SetActive(false);
        }

        ResizeGoldOnly();
    }

    public void ResizeGoldOnly()
    {
        // Layout is skipped entirely unless both coin sprites are assigned, even though this path
        // shows no silver.
        if (goldSprite == null || silverSprite == null)
            return;

        // Set Font Size
        const float spriteTextTo3DModel = 1.3333f;

        float goldCharSize = goldText.characterSize * spriteTextTo3DModel;
        goldSprite.transform.localScale = new Vector3( goldCharSize, goldCharSize, goldCharSize );
 
        // Get Font Size
        float goldTextWidth = goldText.GetCharWidth(goldText.Text);
        float goldWidth = goldSprite.bounds.size.x;

        // Get Text Height
        float height = 0f;

        // The stored height is a quarter of the character height, and PutMeInTheSpriteText uses it
        // as an upward lift; the coin's own y stays at 0, level with the middle of the text.
        textHeight = goldText.GetCharHeight() * 0.25f;
        offset = goldWidth * 0.05f;

        float leftBracket_Width  = 0f;
        float anchorX = 0f;

        // The bracket width is measured on the right bracket and used for both sides. The texts
        // are anchored Middle_Left, so their x is a left edge, while coins are placed by their
        // centre, which is why their widths are halved.
        if (useBracket)
        {
            // Use Left and Right Bracket
            leftBracket_Width = rightBracket.GetCharWidth(rightBracket.Text);

            // Get Text Width
            textWidth = goldTextWidth + goldWidth + offset * 5.0f + leftBracket_Width * 2.0f;
            // The left bracket sits at the row start, the gold text one bracket width later, the
            // coin centre two offsets past the end of the text, and the right bracket one offset
            // past the coin's right edge.
            anchorX = GetAnchorPosition(textWidth);

            // Set Position of Left Bracket
            leftBracket.transform.localPosition = new Vector3(-anchorX, 0.0f, 0.0f);

            // Set Position of Gold Text
            goldText.transform.localPosition = new Vector3(leftBracket.transform.localPosition.x + leftBracket_Width, 0.0f, 0.0f);

            // Set Position of Gold Sprite
            goldSprite.transform.localPosition = new Vector3(goldText.transform.localPosition.x + goldTextWidth + goldWidth / 2.0f + offset * 2.0f, height, 0.0f);

            // Set Right Bracket
            rightBracket.transform.localPosition = new Vector3(goldSprite.transform.localPosition.x + goldWidth / 2.0f + offset, 0.0f, 0.0f);
        }
        else
        {
            // Get Text Width
            textWidth = goldTextWidth + goldWidth + offset * 3.0f;
            // With a Center anchor, a text width of 1.0 and a coin width of 0.4 give an offset of
            // 0.02 and a row width of 1.46, so anchorX is 0.73. The text then starts at -0.73 and
            // the coin centre sits at -0.73 + 1.0 + 0.2 + 0.02 = 0.49.
            anchorX = GetAnchorPosition(textWidth);

            // Set Position of Gold Text
            goldText.transform.localPosition = new Vector3(-anchorX, 0.0f, 0.0f);

            // Set Position of Gold Sprite
            goldSprite.transform.localPosition = new Vector3(goldText.transform.localPosition.x + goldTextWidth + goldWidth / 2.0f + offset, height, 0.0f);
        }
    }

    /// <summary>
    /// The float price is split by Belvilor.GetGold and Belvilor.GetSilver; goldOnly hides the
    /// silver objects and sends layout through ResizeGoldOnly.
    /// </summary>
    public virtual void SetPriceText(float price, bool useBracket = false, bool goldOnly = false)
    {
        silverSprite.gameObject.SetActive(!goldOnly);
        silverText.gameObject.SetActive(!goldOnly);

        goldText.anchor = SpriteText.Anchor_Pos.Middle_Left;
        goldText.alignment = SpriteText.Alignment_Type.Left;

        silverText.anchor = SpriteText.Anchor_Pos.Middle_Left;
        silverText.alignment = SpriteText.Alignment_Type.Left;

        goldText.Text = string.Format("{0}", Belvilor.GetGold(price));
        silverText.Text = string.Format("{0}", Belvilor.GetSilver(price));

        this.useBracket = useBracket;
        if (useBracket)
        {
            if( leftBracket != null )
                leftBracket.gameObject.SetActive(true);

            if( rightBracket != null )
                rightBracket.gameObject.SetActive(true);

            leftBracket.anchor = SpriteText.Anchor_Pos.Middle_Left;
            leftBracket.alignment = SpriteText.Alignment_Type.Left;

            rightBracket.anchor = SpriteText.Anchor_Pos.Middle_Left;
            rightBracket.alignment = SpriteText.Alignment_Type.Left;
        }
        else
        {
            if( leftBracket != null )
                leftBracket.gameObject.SetActive(false);

            if( rightBracket != null )
                rightBracket.gameObject.SetActive(false);
        }

        Resize(goldOnly);
    }
    
    /// <summary>
    /// Uses the same layout as ResizeGoldOnly, with silver text and coin after the gold coin, or
    /// is ResizeGoldOnly when goldOnly is set. Nothing moves unless both coin sprites are assigned.
    /// </summary>
    public void Resize( bool goldOnly )
    {
        if (goldSprite == null || silverSprite == null)
            return;

        if (goldOnly)
        {
            ResizeGoldOnly();
            return;
        }

        // Set Font Size
        const float spriteTextTo3DModel = 1.3333f;

        float goldCharSize = goldText.characterSize * spriteTextTo3DModel;
        goldSprite.transform.localScale = new Vector3( goldCharSize, goldCharSize, goldCharSize );
        // The silver coin is scaled from the silver text's own character size, which may differ
        // from the gold text's size.
        float silverCharSize = silverText.characterSize * spriteTextTo3DModel;
        silverSprite.transform.localScale = new Vector3( silverCharSize, silverCharSize, silverCharSize );

        // Get Font Size
        float goldTextWidth = goldText.GetCharWidth(goldText.Text);
        float goldWidth = goldSprite.bounds.size.x;

        float silverTextWidth = silverText.GetCharWidth(silverText.Text);
        float silverWidth = silverSprite.bounds.size.x;

        // Get Text Height
        float height = 0f;
        float silverHeight = 0f;

        textHeight = goldText.GetCharHeight() * 0.25f;
        offset = goldWidth * 0.05f;

        float leftBracket_Width  = 0f;
        float anchorX = 0f;

        if (useBracket)
        {
            // Use Left and Right Bracket
            leftBracket_Width = rightBracket.GetCharWidth(rightBracket.Text);

            // Get Text Width
            textWidth = goldTextWidth + silverTextWidth + goldWidth + silverWidth + offset * 5.0f + leftBracket_Width * 2.0f;
            // The silver text follows one offset past the gold coin's right edge, and the right
            // bracket sits exactly at the silver coin's right edge, with no extra gap.
            anchorX = GetAnchorPosition(textWidth);

            // Set Position of Left Bracket
            leftBracket.transform.localPosition = new Vector3(-anchorX, 0.0f, 0.0f);

            // Set Position of Gold Text
            goldText.transform.localPosition = new Vector3(leftBracket.transform.localPosition.x + leftBracket_Width, 0.0f, 0.0f);

            // Set Position of Gold Sprite
            goldSprite.transform.localPosition = new Vector3(goldText.transform.localPosition.x + goldTextWidth + goldWidth / 2.0f + offset * 2.0f, height, 0.0f);

            // Set Position of Silver Text
            silverText.transform.localPosition = new Vector3(goldSprite.transform.localPosition.x + goldWidth / 2.0f + offset, 0.0f, 0.0f);

            // Set Position of Silver Sprite
            silverSprite.transform.localPosition = new Vector3(silverText.transform.localPosition.x + silverTextWidth + silverWidth / 2.0f + offset, silverHeight, 0.0f);

            // Set Right Bracket
            rightBracket.transform.localPosition = new Vector3(silverSprite.transform.localPosition.x + silverWidth / 2.0f, 0.0f, 0.0f);
        }
        else
        {
            // Brackets are also deactivated here, so calling Resize directly with useBracket false
            // still hides them.
            if( leftBracket != null )
                leftBracket.gameObject.SetActive(false);

            if( rightBracket != null )
                rightBracket.gameObject.SetActive(false);

            // Get Text Width
            textWidth = goldTextWidth + silverTextWidth + goldWidth + silverWidth + offset * 3.0f;
            anchorX = GetAnchorPosition(textWidth);

            // Set Position of Gold Text
            goldText.transform.localPosition = new Vector3(-anchorX, 0.0f, 0.0f);

            // Set Position of Gold Sprite
            goldSprite.transform.localPosition = new Vector3(goldText.transform.localPosition.x + goldTextWidth + goldWidth / 2.0f + offset, height, 0.0f);

            // Set Position of Silver Text
            silverText.transform.localPosition = new Vector3(goldSprite.transform.localPosition.x + goldWidth / 2.0f + offset, 0.0f, 0.0f);

            // Set Position of Silver Sprite
            silverSprite.transform.localPosition = new Vector3(silverText.transform.localPosition.x + silverTextWidth + silverWidth / 2.0f + offset, silverHeight, 0.0f);
        }
    }

    /// <summary>
    /// Returns how far the row is shifted left: Left gives 0, so the row starts at 0; Right gives
    /// the full width, so the row ends at 0; Center gives half, so the row is centred on 0.
    /// </summary>
    private float GetAnchorPosition(float textWidth)
    {
        if( anchor == Anchor.Left )
            return 0f;
        else
            if( anchor == Anchor.Right )
                return textWidth;
            else
                if( anchor == Anchor.Center )
                    return textWidth / 2f;

        return textWidth / 2f;
    }

    public float TextWidth
    {
        get { return textWidth; }
    }

    public float TextHeight
    {
        get { return textHeight; }
    }

    public void PutMeInTheSpriteText(SpriteText spriteText, string text, char symbol = '^')
    {
        int index = text.IndexOf("@");

        if (index >= 0)
        {
            int index2 = text.IndexOf("@", index + 1);

            //extract the number in-between
            string subString = text.Substring(index, index2 - index + 1);
            subString = subString.Replace("@", string.Empty);

            //remove the number from the message text
            text = text.Remove(index, index2 - index + 1);

            float money = (float)Convert.ToDouble(subString);

            PutMeInTheSpriteText(spriteText, text, money, symbol);
        }
    }

    public void PutMeInTheSpriteText(SpriteText spriteText, string text, float money, char symbol = '^')
    {
        // The '|' filler is the exception character only while the text is assigned and the
        // insertion point is read; it is switched off again at the end.
        spriteText.ExceptionChar = '|';
        spriteText.CheckExceptionChar = true;
        // Index of the first symbol, taken before the replacement; every occurrence of the symbol
        // is replaced, but only this one positions the price.
        int index = text.IndexOf(symbol.ToString());

        // Set Gold
        SetPriceText(money, false);

        // 제외할 문자(꺽쇠)를 'symbol' 만큼 넣는다
        float ignoreCharWidth = spriteText.GetCharWidth("|");

        // 몇개 필요한지 계산
        int len = (Int32)( TextWidth / ignoreCharWidth );

        // exception 문자 집어 넣어
        string exceptionStr = string.Empty;

        // The filler count is the row width divided by the width of one '|', truncated: a row
        // width of 1.46 with a bar width of 0.1 gives 14 bars.
        for (int i = 0; i < len; i++)
            exceptionStr += "|";

        spriteText.Text = text.Replace( symbol.ToString(), exceptionStr );

        // Gold Object 의 위치를 이동한다
        Vector3 pos = spriteText.GetInsertionPointPos(index) + new Vector3(TextWidth / 2.0f, TextHeight, 0.0f);

        // Moves in world space to the insertion point plus half the row width, raised by
        // TextHeight; with the Center anchor, this puts the row's left edge at the gap.
        this.transform.position = pos;
        spriteText.CheckExceptionChar = false;
    }

    /// <summary>
    /// The texts are required and the brackets are optional; each colour goes to that renderer's
    /// own material instance.
    /// </summary>
    public void ChangeColor(Color32 color)
    {
        goldText.renderer.material.color = color;
        silverText.renderer.material.color = color;

        if (leftBracket != null)
            leftBracket.renderer.material.color = color;

        if (rightBracket != null)
            rightBracket.renderer.material.color = color;
    }

    /// <summary>
    /// Multiplies the current sizes, so calls compound: 0.5 twice gives a quarter. All six parts
    /// must be assigned, and positions stay as they are until the next layout call.
    /// </summary>
    public void SetCharacterSizePercent(float size)
    {
        goldText.SetCharacterSize( goldText.characterSize * size );
        silverText.SetCharacterSize( silverText.characterSize * size );
        leftBracket.SetCharacterSize( leftBracket.characterSize * size );
        rightBracket.SetCharacterSize( rightBracket.characterSize * size );
        goldSprite.transform.localScale = goldSprite.transform.localScale * size;
        silverSprite.transform.localScale = silverSprite.transform.localScale * size;
    }
}
