using System;

namespace CyveDex.Values
{
	/// <summary>
	/// An array of doubles, such as the elements of a SineArray.
	/// </summary>
	[Serializable]
	public class DoubleArray:Value
	{
		double[] data;

		public DoubleArray(double[] data)
		{
			this.data=data;
		}

		/// <summary>
		/// The first element, or NaN for an empty array.
		/// </summary>
		public override double ToDouble()
		{
			return data.Length>0?data[0]:double.NaN;
		}

		/// <summary>
		/// Every element.
		/// </summary>
		public double[] ToDoubleArray()
		{
			return data;
		}
	}
}
