namespace Almerex
{
	/// <summary>
	/// Icon of a BalloonToolTip title; the values are the Win32 TTI_* codes.
	/// </summary>
	public enum BalloonToolTipIcon
	{
		/// <summary>
		/// Keep these numbers fixed; each member is passed on as its native code.
		/// </summary>
		None = 0,
		Info = 1,
		Warning = 2,
		Error = 3
	}
}
