using Server_Toolkit;

namespace CyveDex.Servers
{
	/// <summary>
	/// Updaters shared by every server in the program.
	/// </summary>
	public class Services
	{
		/// <summary>
		/// The fast updater, ticking every 50 ms, that every EventPool listens to.
		/// </summary>
		public static Updater FastUpdater=new Updater(50);
	}
}
