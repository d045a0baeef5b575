using CyveDex.Channels;

namespace CyveDex.Logic.Channels
{
	/// <summary>
	/// A plain numeric variable. It starts at 0 and changes only when a caller sets its Value.
	/// </summary>
	public class NumericVariable:NumericChannel
	{
	}
}
