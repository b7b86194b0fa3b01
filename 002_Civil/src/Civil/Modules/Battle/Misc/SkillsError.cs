namespace Civil.Modules.Battle.Misc
{
	/// <summary>
	/// Why a card or skill may not be used where it was dropped: the warning shown to the player.
	/// </summary>
	public static class SkillsError
	{
		public const string NO_PROVISION = "Not enough provisions";
		public const string SKILL_TONEAR = "Drag the card onto the battlefield";
		public const string ERROR_TARGET = "No valid target there";
		public const string POS_LIMITED = "Too far from the allowed position";
		public const string RANGE_LIMITED = "Place troops inside the deployment zone";
		public const string TALENT_CD = "The skill is not ready yet";
	}
}
