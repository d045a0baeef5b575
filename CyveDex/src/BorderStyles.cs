namespace CyveDex.Controls
{
	/// <summary>
	/// The look of an indicator's border.
	/// </summary>
	public enum BorderStyles
	{
		None,
		Flat,
		Raised,
		Indented,
		EditBox,
		Shaded,
		ShadedwithInset,
		Rounded,
		RoundedwithInset
	}
}
