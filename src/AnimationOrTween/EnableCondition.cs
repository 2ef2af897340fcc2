namespace AnimationOrTween
{
	/// <summary>
	/// What to do when animation enable.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Decides whether a disabled target is activated before playing.
		/// </summary>
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}
}
