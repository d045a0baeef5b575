using System;

namespace CyveDex.Values
{
	/// <summary>
	/// A single double.
	/// </summary>
	[Serializable]
	public class Double:Value
	{
		double data;

		public Double(double data)
		{
			this.data=data;
		}

		public override double ToDouble()
		{
			return data;
		}
	}
}
