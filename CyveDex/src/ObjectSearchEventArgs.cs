using System;

namespace CyveDex
{
	/// <summary>
	/// The name of the object asked for, and the object found; null until a handler finds it.
	/// </summary>
	public class ObjectSearchEventArgs:EventArgs
	{
		string name;
		object result;

		public ObjectSearchEventArgs(string name)
		{
			this.name=name;
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public object Result
		{
			get
			{
				return result;
			}
			set
			{
				result=value;
			}
		}
	}
}
