public static class Constants {
	public static bool isGameOver;
	public static bool isParkingComplete;
	public static bool isGamePause;
	// Seconds allowed for each level; level 1 is at index 0.
	public static int[] timePerLevel = { 60, 90, 120 };
}
