using UnityEngine;

/// <summary>
/// Game state shared by Player and SpaceshipController during a run.
/// </summary>
public static class Globals
{
	public enum GameStatus { Playing, FinishLine, Crashing, GameOver, Pause }

	public static GameStatus gameStatus = GameStatus.Playing;
	// The lives HUD has textures for 0 to 4 lives.
	public static int defaultLives = 4;
	public static int sessionLives = defaultLives;
	public static bool autoShoot;
	// Auto-fire stays on for this many whole seconds.
	public static int autoShootForMaxSeconds = 5;
	public static bool isShiftDirectionChanging;
	// An obstacle moving faster than this (world units per second) ends the run at once.
	public static float explotionMagnitude = 20f;
	public static bool showMessagesWindow;
	public static string gameMessage;
	public static Vector3 accelDirection;
	public static float accelerometerForwardSpeed;
	public static int speed;

	static string[] negativeMessages = { "Ouch!", "Watch out!", "That hurt!", "Careful!" };

	public static string getRandomNegativeMessages()
	{
		return negativeMessages[Random.Range (0, negativeMessages.Length)];
	}
}
