// Stand-in for SpriteText, the text component of EZ GUI (SpriteManager 2) in this game's modified copy, written from
// its callers. Nothing is drawn: Text is what would be drawn (DrawnText, with the exception character blanked).
// Metrics are plain: every character is CharWidthFactor * characterSize wide and a line is characterSize high, in
// local units; world sizes and positions follow the transform (position and lossyScale). Lines break at '\n' and
// wrap at maxWidth (local units, 0 = no wrapping), at a space where possible (that space is not drawn), else inside
// the word. The anchor puts the text block against the transform's position (Upper_Left: its top-left corner there;
// Middle_Left: its left edge and vertical middle there; ...); alignment places each line inside the block.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	public enum Anchor_Pos
	{
		Upper_Left,
		Upper_Center,
		Upper_Right,
		Middle_Left,
		Middle_Center,
		Middle_Right,
		Lower_Left,
		Lower_Center,
		Lower_Right
	}

	public enum Alignment_Type
	{
		Left,
		Center,
		Right
	}

	/// <summary>A character's width as a fraction of characterSize (the line height).</summary>
	public const float CharWidthFactor = 0.5f;

	public Anchor_Pos anchor = Anchor_Pos.Upper_Left;
	public Alignment_Type alignment = Alignment_Type.Left;
	public float characterSize = 1f;
	public float maxWidth = 0f;

	/// <summary>While CheckExceptionChar is true, this character is laid out like any other but drawn blank.</summary>
	public char ExceptionChar;
	public bool CheckExceptionChar;

	private string text = "";
	private string drawnText = "";
	private Color color = Color.white;

	private struct Line
	{
		public int start;
		public int length;
	}

	void Awake()
	{
		if (GetComponent<Renderer>() == null)
			gameObject.AddComponent<MeshRenderer>();
	}

	public string Text
	{
		get { return text; }
		set
		{
			text = value ?? "";
			drawnText = CheckExceptionChar ? text.Replace(ExceptionChar, ' ') : text;
		}
	}

	/// <summary>The text as it would be drawn: the exception characters are blank when Text was set while
	/// CheckExceptionChar was true. (Stand-in only, for hosts and tests.)</summary>
	public string DrawnText
	{
		get { return drawnText; }
	}

	public Color Color
	{
		get { return color; }
		set { color = value; }
	}

	public void SetCharacterSize(float size)
	{
		characterSize = size;
	}

	public void EnlargeCharacterSize(float factor)
	{
		characterSize *= factor;
	}

	/// <summary>The width in world units of the widest line of the text, laid out as this component would.</summary>
	public float GetCharWidth(string text)
	{
		return Widest(Layout(text ?? "")) * CharWidth * Math.Abs(transform.lossyScale.x);
	}

	/// <summary>The height in world units of one line.</summary>
	public float GetCharHeight()
	{
		return characterSize * Math.Abs(transform.lossyScale.y);
	}

	/// <summary>The size of the text in screen pixels.</summary>
	public Vector2 PixelSize
	{
		get
		{
			List<Line> lines = Layout(text);
			Vector3 scale = transform.lossyScale;
			float unitsPerPixel = getWorldUnitsPerScreenPixel();
			return new Vector2(
				Widest(lines) * CharWidth * Math.Abs(scale.x) / unitsPerPixel,
				lines.Count * characterSize * Math.Abs(scale.y) / unitsPerPixel);
		}
	}

	/// <summary>World units per screen pixel of the main camera (2 * orthographicSize / Screen.height; a size of 5
	/// without a camera).</summary>
	public float getWorldUnitsPerScreenPixel()
	{
		Camera cam = Camera.main;
		float size = cam != null ? cam.orthographicSize : 5f;
		return 2f * size / Screen.height;
	}

	/// <summary>The world position of the insertion point before the character at charIndex of Text: the left edge
	/// of that character at the bottom of its line.</summary>
	public Vector3 GetInsertionPointPos(int charIndex)
	{
		List<Line> lines = Layout(text);
		charIndex = Math.Max(0, Math.Min(charIndex, text.Length));
		int lineIndex = 0;
		for (int i = 0; i < lines.Count; i++)
		{
			if (lines[i].start <= charIndex)
				lineIndex = i;
		}
		Line line = lines[lineIndex];
		int column = Math.Min(charIndex - line.start, line.length);

		float blockWidth = Widest(lines) * CharWidth;
		float blockHeight = lines.Count * characterSize;
		float x = BlockLeft(blockWidth) + LineOffset(blockWidth, line.length * CharWidth) + column * CharWidth;
		float y = BlockTop(blockHeight) - (lineIndex + 1) * characterSize;

		Vector3 position = transform.position;
		Vector3 scale = transform.lossyScale;
		return new Vector3(position.x + x * scale.x, position.y + y * scale.y, position.z);
	}

	// ---- layout ----

	private float CharWidth
	{
		get { return CharWidthFactor * characterSize; }
	}

	private List<Line> Layout(string s)
	{
		int limit = int.MaxValue;
		if (maxWidth > 0 && CharWidth > 0)
			limit = Math.Max(1, (int)Math.Floor(maxWidth / CharWidth + 1e-4f));
		List<Line> lines = new List<Line>();
		int paragraphStart = 0;
		while (true)
		{
			int paragraphEnd = s.IndexOf('\n', paragraphStart);
			if (paragraphEnd < 0)
				paragraphEnd = s.Length;
			int lineStart = paragraphStart;
			while (paragraphEnd - lineStart > limit)
			{
				int space = s.LastIndexOf(' ', lineStart + limit, limit + 1);
				if (space > lineStart)
				{
					lines.Add(new Line { start = lineStart, length = space - lineStart });
					lineStart = space + 1;
				}
				else
				{
					lines.Add(new Line { start = lineStart, length = limit });
					lineStart += limit;
				}
			}
			lines.Add(new Line { start = lineStart, length = paragraphEnd - lineStart });
			if (paragraphEnd >= s.Length)
				return lines;
			paragraphStart = paragraphEnd + 1;
		}
	}

	private static int Widest(List<Line> lines)
	{
		int widest = 0;
		foreach (Line line in lines)
			widest = Math.Max(widest, line.length);
		return widest;
	}

	private float BlockLeft(float blockWidth)
	{
		switch (anchor)
		{
			case Anchor_Pos.Upper_Center:
			case Anchor_Pos.Middle_Center:
			case Anchor_Pos.Lower_Center:
				return -blockWidth / 2f;
			case Anchor_Pos.Upper_Right:
			case Anchor_Pos.Middle_Right:
			case Anchor_Pos.Lower_Right:
				return -blockWidth;
			default:
				return 0f;
		}
	}

	private float BlockTop(float blockHeight)
	{
		switch (anchor)
		{
			case Anchor_Pos.Middle_Left:
			case Anchor_Pos.Middle_Center:
			case Anchor_Pos.Middle_Right:
				return blockHeight / 2f;
			case Anchor_Pos.Lower_Left:
			case Anchor_Pos.Lower_Center:
			case Anchor_Pos.Lower_Right:
				return blockHeight;
			default:
				return 0f;
		}
	}

	private float LineOffset(float blockWidth, float lineWidth)
	{
		switch (alignment)
		{
			case Alignment_Type.Center:
				return (blockWidth - lineWidth) / 2f;
			case Alignment_Type.Right:
				return blockWidth - lineWidth;
			default:
				return 0f;
		}
	}
}
