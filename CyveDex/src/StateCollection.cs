using System.Collections;

namespace CyveDex.Controls
{
	/// <summary>
	/// The states of an indicator, in the order they are tried.
	/// </summary>
	public class StateCollection:CollectionBase
	{
		public StateCollection()
		{
		}

		public StateCollection(State[] states)
		{
			InnerList.AddRange(states);
		}

		public State this[int index]
		{
			get
			{
				return (State)List[index];
			}
			set
			{
				List[index]=value;
			}
		}

		public int Add(State state)
		{
			return List.Add(state);
		}
	}
}
