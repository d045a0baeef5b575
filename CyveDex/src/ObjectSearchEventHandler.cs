namespace CyveDex
{
	/// <summary>
	/// Asks the handler for the object named in e.Name; the handler puts it in e.Result.
	/// </summary>
	public delegate void ObjectSearchEventHandler(object sender, ObjectSearchEventArgs e);
}
