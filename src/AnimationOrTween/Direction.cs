namespace AnimationOrTween
{
	/// <summary>
	/// How the animation will be played.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Sign gives play direction; zero flips the current one.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
