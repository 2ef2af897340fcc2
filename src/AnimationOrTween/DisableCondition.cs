namespace AnimationOrTween
{
	/// <summary>
	/// What to do when animation disable
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Sign matches the Direction whose finish disables the object.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
