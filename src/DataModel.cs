/// <summary>
/// Holds one static PlayerInfo, so every caller reads and writes the same gold.
/// </summary>
public static class DataModel {
	public static readonly PlayerInfo PlayerInfo = new PlayerInfo();
}
