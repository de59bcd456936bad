// Stand-in for the PelsaRel library's statistics series (namespace PelsaRel.Statistics), the type of
// Market.priceTrend / amountTrend values: values in the order they were added, index 0 the oldest. Declaring
// PelsaRel.Statistics also declares the namespace PelsaRel, so `using PelsaRel;` compiles.
using System.Collections.Generic;

namespace PelsaRel.Statistics
{
	public class Series
	{
		private readonly List<float> values = new List<float>();

		public void Add(float value)
		{
			values.Add(value);
		}

		/// <summary>How many values were added (a property, as its callers read it).</summary>
		public int GetCount
		{
			get { return values.Count; }
		}

		/// <summary>The value at index (0 is the oldest); an index outside 0..GetCount-1 throws ArgumentOutOfRangeException.</summary>
		public float Value(int index)
		{
			return values[index];
		}
	}
}
