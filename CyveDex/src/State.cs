using System.Drawing;

namespace CyveDex.Controls
{
	/// <summary>
	/// How an indicator looks while its value matches: with SingleValueType when the value equals
	/// SingleValue, else when it lies between RangeMinimum and RangeMaximum, both included.
	/// </summary>
	public class State
	{
		Color backColor=Color.Red;
		Color borderColor=Color.Red;
		double rangeMinimum=0;
		double rangeMaximum=100;
		bool singleValueType=true;
		double singleValue=0;

		public Color BackColor
		{
			get
			{
				return backColor;
			}
			set
			{
				backColor=value;
			}
		}

		public Color BorderColor
		{
			get
			{
				return borderColor;
			}
			set
			{
				borderColor=value;
			}
		}

		public double RangeMinimum
		{
			get
			{
				return rangeMinimum;
			}
			set
			{
				rangeMinimum=value;
			}
		}

		public double RangeMaximum
		{
			get
			{
				return rangeMaximum;
			}
			set
			{
				rangeMaximum=value;
			}
		}

		public bool SingleValueType
		{
			get
			{
				return singleValueType;
			}
			set
			{
				singleValueType=value;
			}
		}

		public double SingleValue
		{
			get
			{
				return singleValue;
			}
			set
			{
				singleValue=value;
			}
		}

		/// <summary>
		/// Whether value falls in this state.
		/// </summary>
		public bool Matches(double value)
		{
			if(singleValueType)return value==singleValue;
			return rangeMinimum<=value&&value<=rangeMaximum;
		}
	}
}
