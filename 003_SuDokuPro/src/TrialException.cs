using System;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// Thrown where the trial version's limit of a feature is reached.
	/// </summary>
	[Serializable]
	public class TrialException : Exception
	{
		public TrialException()
		{
		}
	}
}
