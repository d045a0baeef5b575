/*
 * One EventPool shared by the sawtooth, sine and triangle channels.
 */
namespace CyveDex.Servers.Simulate
{
	public class CommonEventPool
	{
		public static EventPool Pool=new EventPool();
	}
}
