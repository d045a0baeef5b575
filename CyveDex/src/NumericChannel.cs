using System;
using System.Runtime.Serialization;

namespace CyveDex.Channels
{
	/// <summary>
	/// A channel of numbers, with the range and details that displays use. Saves and loads its
	/// own settings under keys of its own, so subclasses may use the plain names.
	/// </summary>
	[Serializable]
	public class NumericChannel:Channel,ISerializable
	{
		double minimum=0;
		double maximum=100;
		string description="";
		string units="";
		int decimalPlaces=2;

		public NumericChannel()
		{
		}

		#region Serialization
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("NumericChannel.Minimum",minimum);
			info.AddValue("NumericChannel.Maximum",maximum);
			info.AddValue("NumericChannel.Description",description);
			info.AddValue("NumericChannel.Units",units);
			info.AddValue("NumericChannel.DecimalPlaces",decimalPlaces);
		}
		protected NumericChannel(SerializationInfo info, StreamingContext context)
		{
			minimum=info.GetDouble("NumericChannel.Minimum");
			maximum=info.GetDouble("NumericChannel.Maximum");
			description=info.GetString("NumericChannel.Description");
			units=info.GetString("NumericChannel.Units");
			decimalPlaces=info.GetInt32("NumericChannel.DecimalPlaces");
		}
		#endregion

		public double Minimum
		{
			get
			{
				return minimum;
			}
			set
			{
				minimum=value;
			}
		}

		public double Maximum
		{
			get
			{
				return maximum;
			}
			set
			{
				maximum=value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description=value;
			}
		}

		public string Units
		{
			get
			{
				return units;
			}
			set
			{
				units=value;
			}
		}

		/// <summary>
		/// The number of decimal places a display shows.
		/// </summary>
		public int DecimalPlaces
		{
			get
			{
				return decimalPlaces;
			}
			set
			{
				decimalPlaces=value;
			}
		}
	}
}
