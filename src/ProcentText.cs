/*
 * Places a sprite inside a SpriteText in place of a symbol. The symbol is replaced by enough '|'
 * characters to span the sprite's width, and the sprite is moved over that gap.
 */
using UnityEngine;

public class ProcentText : MonoBehaviour
{
	public SpriteRenderer sprite;
	
	public void PutMeInTheSpriteText(SpriteText spriteText,string text,char symbol='%')
	{
		spriteText.ExceptionChar = '|';
		spriteText.CheckExceptionChar = true;
		
		string strSymbol = symbol.ToString();
		
		// The index is taken before replacement; the text ahead of it is unchanged, so it still
		// marks where the bars begin.
		int pos = text.IndexOf(strSymbol);
		
		sprite.transform.localScale = Vector3.one*spriteText.characterSize*1.33f;
		sprite.color =spriteText.renderer.sharedMaterial.color* spriteText.Color;
		float charWidth = spriteText.GetCharWidth("|");
		float widthSprite = sprite.renderer.bounds.size.x;
		float heightSprite = sprite.renderer.bounds.size.y;
		string newText = string.Empty;
		// Example: a sprite 0.5 wide and a bar 0.12 wide give 4 bars.
		int n = (int)(widthSprite/charWidth);
		for(int i=0;i<n;i++)
		{
			newText+="|";
		}
		spriteText.Text = text.Replace(strSymbol,newText);		
		
		Vector3 newPos = spriteText.GetInsertionPointPos(pos)+new Vector3(widthSprite/2,heightSprite/2,0);
		transform.position = newPos;

		spriteText.CheckExceptionChar = false;
	}
}
