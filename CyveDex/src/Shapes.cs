namespace CyveDex.Controls
{
	/// <summary>
	/// The outline of an indicator.
	/// </summary>
	public enum Shapes
	{
		Ellipse,
		Rectangle,
		RoundedRectangle
	}
}
