/*
 * Contract for scheduling local push notifications and clearing all scheduled ones.
 */
using System;

public interface ILocalPush
{
	void SchedulePush (string caption, string text, DateTime time, bool vibrate = false, string soundName = null);
	/// <summary>
	/// Overload that takes a delay in seconds instead of a DateTime.
	/// </summary>
	void SchedulePush (string caption, string text, int delaySeconds, bool vibrate = false, string soundName = null);
	void ClearAllPushes ();
}
