namespace Foritter
{
	/// <summary>
	/// ページモード（Ctrl+←/→で切り替える）
	/// </summary>
	public enum Mode
	{
		/// <summary>
		/// Values 0 to 3 are saved as ints and cycled via maxMode; keep this order.
		/// </summary>
		TWEET,
		REPLY,
		RETWEET,
		TIMELINE
	}
}
