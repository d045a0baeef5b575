using System;

namespace CyveDex.Values
{
	/// <summary>
	/// The base of every value a channel carries. A plain Value holds no number.
	/// </summary>
	[Serializable]
	public class Value
	{
		public Value()
		{
		}

		/// <summary>
		/// The value as a double; NaN for a plain Value.
		/// </summary>
		public virtual double ToDouble()
		{
			return double.NaN;
		}
	}
}
