/*
 * Adds nothing to PriceText; it is a separately named component.
 */
using UnityEngine;

public class MoneyText : PriceText
{

}
