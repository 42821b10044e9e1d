/// <summary>
/// Only holds the four environment kinds that the tests choose car lights by.
/// </summary>
public class GamePlayManager {
	public enum EnvironmentSitation { DAY, NIGHT, SUN_RAIN, NIGHT_RAIN }
}
