/*
 * Holds one running float statistic together with how it is shown: as an integer or not, as a
 * price or not, and a text suffix. Callers set the value or add to it, and read it raw or rounded.
 */
using UnityEngine;

public class StatEvent
{
    private float m_Value;

    private bool isInt;

    private bool isPrice;

    private string sufix = string.Empty;


    public StatEvent(bool isInt, string sufix = "", bool isPrice = false)
    {
        this.isInt = isInt;
        this.isPrice = isPrice;
        this.sufix = sufix;
    }

    public bool IsInt
    {
        get
        {
            return this.isInt;
        }
    }

    public bool IsPrice
    {
        get
        {
            return this.isPrice;
        }
    }

    public string GetSufix()
    {
        return this.sufix;
    }

    public int GetIntValue()
    {
        // Mathf.RoundToInt rounds halves to the even integer, so 2.5 gives 2 and 3.5 gives 4.
        return Mathf.RoundToInt(m_Value);
    }

    public float GetValue()
    {
        return m_Value;
    }

    public void SetValue(float value)
    {
        m_Value = value;
    }

    public void IncreaseValue(float value)
    {
        m_Value += value;
    }
}
